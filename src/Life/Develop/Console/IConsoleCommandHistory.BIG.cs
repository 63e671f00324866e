/*
 * Exposes console command history as a mutable list of strings.
 */
namespace Life.Develop.Console
{
	public interface IConsoleCommandHistory
	{
		System.Collections.Generic.List<string> CommandHistory { get; }
	}
}
