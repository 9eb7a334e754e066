/*
 * Path shapes: StraightLine (0) or DenaryBezier (1).
 */
namespace Com.PELRIREL.Path
{
	public enum PathType
    {
        StraightLine = 0,
    	DenaryBezier
    }
}
