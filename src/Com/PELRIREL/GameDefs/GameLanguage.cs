/*
 * Supported languages: SimpleChinese is 0, the default, and English is 1.
 */
namespace Com.PELRIREL.GameDefs
{
	public  enum  GameLanguage 
	{
		SimpleChinese,
		English
	}
}
