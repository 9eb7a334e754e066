/*
 * Three lanes plus the four transitions between neighbouring lanes.
 */
namespace Com.PELRIREL.Path
{
	public enum PathTrack
    {    	
		LeftTrack,
		MiddleTrack,
		RightTrack,
		LeftToMiddleTrack,
		MiddleToLeftTrack,
		MiddleToRightTrack,
		RightToMiddleTrack,
    }
}
