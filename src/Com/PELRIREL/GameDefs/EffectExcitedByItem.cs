/*
 * Item-triggered effects as distinct bit values, 2 and 4, with None as 0.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum EffectExcitedByItem
    {
    	None = 0x0,					        // 0x00000000
	    Protecting = 0x00000002,
		BossProtecting = 0x00000004,
    }
}
