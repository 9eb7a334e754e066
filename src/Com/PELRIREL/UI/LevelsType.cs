/*
 * Level list kinds, numbered 0 to 4 in declaration order.
 */
namespace Com.PELRIREL.UI
{
    public enum LevelsType
    {
        Levels,
        Race, 
        RandomSelection,
        RaceLoop,
        Random
    }
}
