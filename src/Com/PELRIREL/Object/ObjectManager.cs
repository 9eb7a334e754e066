namespace Com.PELRIREL.Object
{
	/// <summary>
	/// Holds the objects of the running stage.
	/// </summary>
	public class ObjectManager
	{
		public static ObjectManager instance = new ObjectManager();
		public Player mePlayer = new Player();
	}
}
