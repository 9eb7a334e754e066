/*
 * Kinds of game object; Undefined is 0, then 1 to 5 in order.
 */
namespace Com.PELRIREL.Object
{
	public enum ObjectType
	{
		Undefined = 0,
		MainRole,
		MovingFlag,
		ETBoss,
		ETYobbo,
		ObstacleCleaner
	}
}
