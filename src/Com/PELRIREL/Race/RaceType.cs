namespace Com.PELRIREL.Race
{
	/// <summary>
	/// Sequential values written in hex; 3 and 4 are not single bits, so members do not combine.
	/// </summary>
	public enum RaceType
	{
    	Undefined = 0x00000000,				// undefined
	    RaceWithSoda = 0x00000001,			// 抢航
	    ForeverRanking = 0x00000002,		// 终生
	    Parachute = 0x00000003,			    // 跳伞
	    HighGround = 0x00000004,            // 高地
	}
}
