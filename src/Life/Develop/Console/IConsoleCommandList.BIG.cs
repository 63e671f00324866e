/*
 * Contract for console autocompletion: nearest completion and candidate command list.
 */
namespace Life.Develop.Console
{
	public interface IConsoleCommandList
	{
		string GetNearestAutoComplete( string input );
		System.Collections.Generic.List<ConsoleCommand> GetAutocompleteList( string input );
	}
}
