/*
 * Music playback states, including both transitions between stopped and playing.
 */
namespace Com.PELRIREL.Sound
{
	public enum MusicStatus
	{
		Stopped = 0,
		StoppedToPlaying,
		Playing,
		PlayingToStopped
	}
}
