/*
 * Checks the Testing component. A click outside its button must leave the scene's objects
 * unchanged, and one inside must add exactly eight named icon clones. FormatPath must turn both
 * slash kinds into double underscores and write @ as %40 on iPhone.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class TestingTests
{
	[Fact]
	public void OnlyAClickInsideTestInstantiatesTheEightIcons()
	{
		Scenes.Clear( 1280, 720 );
		GameObject testing = new GameObject( "Testing" );
		testing.AddComponent<Testing>();
		Object[] before = Object.FindObjectsOfType( typeof( Object ) );

		// This point lies outside the TEST button, so the found objects must match the earlier
		// list exactly and in order.
		GUI.click = new Vector2( 200f, 50f );
		testing.SendMessage( "OnGUI" );
		Assert.Equal( before, Object.FindObjectsOfType( typeof( Object ) ) );

		GUI.click = new Vector2( 50f, 50f );
		testing.SendMessage( "OnGUI" );
		string[] added = Object.FindObjectsOfType( typeof( Object ) ).Except( before ).Select( found => found.name ).OrderBy( name => name ).ToArray();
		Assert.Equal( new[] { "icon_apples01@40x(Clone)", "icon_apples01@80x(Clone)", "icon_bar_iron01@40x(Clone)", "icon_bar_iron01@80x(Clone)", "icon_bell01@40x(Clone)", "icon_bell01@80x(Clone)", "icon_board01@40x(Clone)", "icon_board01@80x(Clone)" }, added );
	}

	[Theory]
	[InlineData( RuntimePlatform.LinuxPlayer, "ui__icons__apples@40x.unity3d" )]
	[InlineData( RuntimePlatform.IPhonePlayer, "ui__icons__apples%4040x.unity3d" )]
	public void FormatPathFlattensTheName( RuntimePlatform platform, string expected )
	{
		Scenes.Clear( 1280, 720 );
		Application.platform = platform;

		Assert.Equal( expected, Testing.FormatPath( "ui/icons\\apples@40x" ).ToString() );
	}
}
