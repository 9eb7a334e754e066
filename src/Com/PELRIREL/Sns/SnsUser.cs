namespace Com.PELRIREL.Sns
{
	/// <summary>
	/// An entry of a ranking list.
	/// </summary>
	public class SnsUser
	{
		public string userId;
		public int score;
	}
}
