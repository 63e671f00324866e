/*
 * Contract receiving a log message, its stack trace and a ConsoleLogType.
 */
namespace Life.Develop.Console
{
	public interface IConsoleLogger
	{
		void Log( string logString, string stackTrace, ConsoleLogType logType );
	}
}
