/*
 * Coin group layouts numbered from 1, so a default 0 matches no member.
 */
namespace Com.PELRIREL.Object
{
	public enum CoinGroupType
	{
		Straight = 1,               // 直线排列单金币组
		Jumping,                    // 跳跃型排列的金币组
		Snake,                      // 蛇形排列的金币组
		BounceJumping               // 弹跳型排列的金币组
	}
}
