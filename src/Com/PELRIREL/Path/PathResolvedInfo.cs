namespace Com.PELRIREL.Path
{
	/// <summary>
	/// Where a length on a path falls (IPath.GetResolvedInfoOnPath); nothing reads it yet.
	/// </summary>
	public class PathResolvedInfo
	{
	}
}
