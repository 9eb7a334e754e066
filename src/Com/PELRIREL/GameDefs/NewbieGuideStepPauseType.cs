namespace Com.PELRIREL.GameDefs
{
	public enum NewbieGuideStepPauseType
    {
    	DontPause,					// 不暂停(自主控制停止时间of新手指导的时间和游戏的时间)
    	Pause,						// 暂停: Time.timeScale = O
    	/// <summary>
    	/// For example, n of 2 gives timeScale 0.5, half speed.
    	/// </summary>
    	ScaleDownTime				// 减小: Time.timeScale = 1 / n
    }
}
