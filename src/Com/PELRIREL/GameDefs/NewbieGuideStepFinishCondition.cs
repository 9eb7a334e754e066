/*
 * Conditions that complete a newbie-guide step, mostly player actions or button clicks on named
 * pages; None (0) is the default, and SelfFinish hands completion to the step itself.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum NewbieGuideStepFinishCondition
    {
    	None = 0,				                // 默认值, 当该状态在状态队列中等待执行时, 需要先运行这个条件来查询该阶段是否立刻完成了, 这有利于在一个阶段转移到下个阶段时, "触发转移的条件"
    											// 与"当前阶段的目标"不一致.
    	Level_1_Button_Clicked,
    	Level_Button_Clicked,
    	Level_Start_Button_Clicked,
		Goto_Left_Action_Performed,
    	Goto_Right_Action_Performed,
    	Jump_Action_Performed,
    	Rollover_Action_Performed,
    	Player_Confirmed,
    	Pause_Button_Clicked_In_Game,
    			
    	Shop_Button_Clicked_In_Pause_Page,
    	Items_Tab_Clicked_In_Shop_Page,
    	Return_Button_Clicked_In_Shop_Page,
    	Continue_Button_Clicked_In_Pause_Page,
    	
    	Device_Accelerated_In_X,
    	/// <summary>
    	/// Explicit 16 leaves 15 unused, since Device_Accelerated_In_X above is implicitly 14;
    	/// later members count on from 17.
    	/// </summary>
    	MainPage_Button_Clicked_In_Balance_Page = 16,
	    Level_2_Button_Clicked,
		    		
    	Shop_Button_Clicked_In_Level_Detail_Page,
    	Collect_Item_Unlock_Successfully,
    	Collect_Item_StartWorking,
    	Start_Aid_Skill_StartWorking,
    	Collect_Item_Equip_Successfully,
    	Traitor_Yobbo_FightBack,
    	Achievement_Button_Clicked_In_Main_Page,
    	Achievement_Award_Drawn,
    	Achievement_Next,
    	
    	SelfFinish,								// 通过设置状态中的finishCondition为"SelfFinish"以后, 该状态的完成完全由自己控制
    											// 即使psObject.eventType发生改变也不会切换状态, 直到调用了
    											// StateMachineController.CheckCondition(Enum.SelfFinish, NewbieGuideStepFinishCondition.SelfFinish)
    											// 方法后才会判定状态可以转移.
    											
    	Show_Recommend_Detail_Clicked,
    	/// <summary>
    	/// Numbering continues from the explicit 16, so SelfFinish is 27, Use_Xp 29 and
    	/// Motoboat_Startworking 31.
    	/// </summary>
    	Use_Xp,
    	XpMatter_Collected,
    	Motoboat_Startworking,
    }
}
