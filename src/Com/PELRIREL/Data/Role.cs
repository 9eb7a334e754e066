namespace Com.PELRIREL.Data
{
	/// <summary>
	/// A role of the player's, with its level.
	/// </summary>
	public class Role
	{
		public int lv = 1;
	}
}
