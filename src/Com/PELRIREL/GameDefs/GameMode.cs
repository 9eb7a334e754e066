/*
 * Game modes numbered from 1, so ETBoss is 2 and StrikeGame is 3.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum GameMode
	{
		Normal = 1,
    	ETBoss,
    	StrikeGame
	}
}
