/*
 * Checks the loading screen's Awake and SetProgress. The 1024x768 backdrop must grow to cover the
 * display, centred on the origin, and progress must scale the bar's x from 600.
 */
using UnityEngine;
using Xunit;

public class LoadingScreenTests
{
	[Theory]
	[InlineData( 1280, 720, -640f, -480f, 1280f, 960f )]
	[InlineData( 720, 1280, -853.3333f, -640f, 1706.6666f, 1280f )]
	public void BackdropCoversTheDisplayCentred( int width, int height, float x, float y, float insetWidth, float insetHeight )
	{
		Scenes.Clear( width, height );
		UnityLoadingScreen loadingScreen = Scenes.LoadingScreen();

		loadingScreen.gameObject.SendMessage( "Awake" );

		Rect inset = loadingScreen.Texture.pixelInset;
		Assert.Equal( x, inset.x, 3 );
		Assert.Equal( y, inset.y, 3 );
		Assert.Equal( insetWidth, inset.width, 3 );
		Assert.Equal( insetHeight, inset.height, 3 );
	}

	[Fact]
	public void ProgressStretchesTheBarFromItsOriginalWidth()
	{
		Scenes.Clear( 1280, 720 );
		UnityLoadingScreen loadingScreen = Scenes.LoadingScreen();
		loadingScreen.gameObject.SendMessage( "Awake" );
		Transform bar = GameObject.Find( Scenes.ProgressBarName ).transform;

		loadingScreen.SetProgress( 0.25f );
		Assert.Equal( new Vector3( 150f, 20f, 1f ), bar.localScale );
		loadingScreen.SetProgress( 0.5f );
		Assert.Equal( new Vector3( 300f, 20f, 1f ), bar.localScale );
	}
}
