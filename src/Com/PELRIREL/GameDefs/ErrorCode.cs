/*
 * Error codes start at 1, so ErrWriteFile is implicitly 2.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum ErrorCode
	{
		ErrLoadProfile = 1,					// 读文件失败
		ErrWriteFile						// 写文件失败
	}
}
