namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// A role: the highest level it can reach.
	/// </summary>
	public class RoleVo
	{
		public int id;
		public int topLevel;
	}
}
