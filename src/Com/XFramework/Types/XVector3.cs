namespace Com.XFramework.Types
{
	/// <summary>
	/// A point (x, y, z) of a path; nothing reads its parts yet.
	/// </summary>
	public struct XVector3
	{
	}
}
