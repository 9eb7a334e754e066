namespace AnimationOrTween
{

/// <summary>
/// Signs mirror Direction: -1 acts after Reverse, 1 after Forward, 0 never disables.
/// </summary>
public enum DisableCondition
{
	DisableAfterReverse = -1, // Disable the game object after reversing
	DoNotDisable = 0, // Don't disable the game object after playing
	DisableAfterForward = 1, //Disable the game object after playing in forward
}

	/// <summary>
	/// Determines what happens if the tween is disabled when its play method is called.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0, //Don't do anything. The tween will not play if it's disabled.
		EnableThenPlay = 1, //Enable the tween, then play it.
		IgnoreDisabledState = 2, //Ignore the disabled state until the Play function completes.
	}

	/// <summary>
	/// Direciton that animations play in.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are opposite signs, with Toggle at zero between them.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
