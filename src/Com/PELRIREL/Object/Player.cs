namespace Com.PELRIREL.Object
{
	/// <summary>
	/// The player's object (ObjectType.MainRole), with the score of the stage.
	/// </summary>
	public class Player
	{
		public int score;
	}
}
