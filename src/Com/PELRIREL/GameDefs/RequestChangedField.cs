/*
 * Bit flags marking which saved-profile fields changed; each named member is one distinct bit, so
 * several combine with bitwise OR and are tested with AND.
 */
using System;

namespace Com.PELRIREL.GameDefs
{
	[Flags]
	// 该字段用来描述SaveData的"跟踪更改变"位, 该位用来表示且标记在profile中的某个字段发生了修改.
	// 每个字段都可以被一个{RequestChangedField}字段中一个或多个的bit位标记, 在执行保存数据的操作
	// 只有在该字段有标记且被修改的情况下才会被主动保存在数据文件中.
	public enum RequestChangedField
	{
		/// <summary>
		/// Undefined is zero, the empty set: ANDing any mask with it gives zero, and
		/// HasFlag(Undefined) is always true.
		/// </summary>
		Undefined = 							0x00000000,
        Coins = 								0x00000001,
        Diamonds = 								0x00000002,
        UserName = 								0x00000004,
        PortraitIndex = 						0x00000008,
        StageId = 								0x00000010,
        Roles = 								0x00000020,
        OfficialSignProgress = 					0x00000040,
        OfficialSignDateInSeconds = 			0x00000080,
        ItemsChanged = 							0x00000100,
        TasksChanged = 							0x00000200,
        AchievementsChanged = 					0x00000400,
        NewbieGuideFinished = 					0x00000800,
        RankingScoreChanged = 					0x00001000,
        StartLoginTimeInSeconds = 				0x00002000,
	    FirstLoginTimeInSeconds = 				0x00004000,
	    OpeningShowPlayed = 					0x00008000,
	    LastLoginTime = 						0x00010000,
        Power = 								0x00020000,
        ActivityTaskIndex = 					0x00040000,
        Item20024Time = 						0x00080000,
        Item20025Time = 						0x00100000,
        ActivityTaskChanged = 					0x00200000,
        RandomStageChanged = 					0x00400000,
        StageTopScoreChanged = 					0x00800000,
        StageStarRecordChanged = 				0x01000000,
        /// <summary>
        /// GiftPackageRecordChanged is bit 25; with the int underlying type, bits 26 to 30 remain
        /// free as positive literals.
        /// </summary>
        GiftPackageRecordChanged = 				0x02000000
	}
}
