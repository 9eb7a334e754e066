/*
 * Level tags as bit values; only HighGround (1) is defined besides zero.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum LevelTag
	{
	    Tag_Undefined = 0x00000000,				    // 0x00000000
	    Tag_HighGround = 0x00000001,			    // 0x00000001
	}
}
