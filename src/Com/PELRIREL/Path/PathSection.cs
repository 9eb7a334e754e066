/*
 * Two path-section enums: the section's route shape, and flag kinds numbered 5 to 9.
 */
namespace Com.PELRIREL.Path
{
	public enum PathSectionType
	{
    	Normal = 0,
		RouteLeft,
		RouteRight
	}
	
	public enum PathSectionFlagType
	{
    	None = 0,
		Block = 5,
		InfoTrigger = 6,
		SavePoint = 7,
		TerrrainOffset = 8,
		Composite = 9,
	}
}
