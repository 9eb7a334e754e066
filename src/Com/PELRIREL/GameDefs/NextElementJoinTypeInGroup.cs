/*
 * How the next element joins a group; values are 1, 2 and 3.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum NextElementJoinTypeInGroup
	{
    	Jumping = 0x00000001,
		BounceJumping = 0x00000002,
		SamePositionAsPreOne = 0x00000003		// 与上一个节点具有相同的坐标, 该字段用于Coin
	}
}
