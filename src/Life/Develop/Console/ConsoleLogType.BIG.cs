/*
 * Bit-flag log levels; All ORs the six non-None flags, giving 63.
 */
namespace Life.Develop.Console
{
	public enum ConsoleLogType : int
	{
		None		= 0,
		Debug		= 1,
		Info		= 2,
		Warning		= 4,
		Error		= 8,
		InternalInfo	= 16,
		InternalError	= 32,
		All		= Debug | Info | Warning | Error | InternalInfo | InternalError
	}
}
