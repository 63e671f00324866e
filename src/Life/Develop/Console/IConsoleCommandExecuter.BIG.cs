/*
 * Contract for executing one console input string and returning a bool.
 */
namespace Life.Develop.Console
{
	public interface IConsoleCommandExecuter
	{
		bool Execute( string input );
	}
}
