/*
 * Direction of a path height offset: Upgrade (0) or Downgrade (1).
 */
namespace Com.PELRIREL.Path
{
	public enum PathHeighOffsetType
	{
    	Upgrade,
		Downgrade
	}
}
