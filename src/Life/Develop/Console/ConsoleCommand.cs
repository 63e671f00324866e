namespace Life.Develop.Console
{
	/// <summary>
	/// One command of the developer console, as IConsoleCommandList returns them.
	/// </summary>
	public class ConsoleCommand
	{
	}
}
