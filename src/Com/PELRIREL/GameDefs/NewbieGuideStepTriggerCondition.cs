/*
 * Events that can start a newbie-guide step: entering pages, needed moves, small-game phases,
 * skill and item events and per-level milestones; None (0) needs no condition.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum NewbieGuideStepTriggerCondition
    {    	
    	None,											// null condition, 表示无需满足任何条件的触发.
    	Enter_Level_Selection_Page,
    	Enter_Level_Detail_Page,
    	
    	Need_Goto_Left,
    	Need_Goto_Right,
    	Need_Jump,
    	Need_Rollover,
    	Need_BounceJump,
    	Need_KnockedOff,
    	
    	Strike_Level_Upgrade,
    	Pre_Step_Completed,
    	
    	Enter_In_Game_Pause_Page,
    	Enter_Shop_Page,
    	Enter_Items_TabView_In_Shop,
    	
    	Enter_Strike_Game_With_Fading_Complete,
    	Strike_Game_Finished_With_Fading_Complete,
    	Enter_Parachute_Game_With_Fading_Complete,
    	Lightening_Cloud_Appear_In_Parachute_Game,
    	Parachute_Game_Finished_With_Fading_Complete,
    	
    	Enter_Level_Balance_Page,
    	
    	Collect_Skill_Icon_Appear_In_Game,
    	Collect_Skill_Start_Duration_Count_Down,
    	Collect_Skill_Start_CD,
    	Start_Aid_Skill_Icon_Appear_In_Game,
    	
    	Xp_Matter_In_Front,
    	Xp_Energy_Changed_In_UI,
    	Xp_Skill_Ready,
    	
    	Bounce_Jumping_Finished,
    	
    	ETBoss_Show_Up,
    	Need_Goto_Left_Or_Right,
    	/// <summary>
    	/// Explicit 31 leaves 30 unused, since Need_Goto_Left_Or_Right above is implicitly 29;
    	/// later members count on from 32.
    	/// </summary>
    	ETBoss_Traitor_Yobbo_Show_Up = 31,
    	ETBoss_Boss_HP_Losed,
    			
    	Flying_Up_To_Hover,
    			
    	Treasure_Box_In_Front,
    	
    	Enter_Main_Page_With_First_Achievement_Completed,
    	Enter_Achievement_Page,
    	
    	Enter_Level2_Selection_Page,
    	Enter_Level2_Detail_Page,
    	
    	/// <summary>
    	/// Members sharing a name with the finish-condition enum carry different numbers (here 39
    	/// and 40, there 19 and 20; Use_Xp is 48 here and 29 there), so converting between the two
    	/// enums by number picks a different member.
    	/// </summary>
    	Collect_Item_Unlock_Successfully,
    	Collect_Item_StartWorking,
    	
    	Surf_10_Seconds,
    	Surf_15_Seconds,
    	Start_Level3,
    	First_Apple_Collected,
    	Third_Apple_Collected,
    	Fifth_Apple_Collected,
    	Sixth_Apple_Collected,
    	Use_Xp,
    	
    	Start_Level4,
    	First_Strike,
    	Third_Strike,
    	Fifth_Strike,

    	Start_Level5,
    	First_Fightback,
    	Second_Fightback,
    	Forth_Fightback,
    	Use_Motorboat,
    }
}
