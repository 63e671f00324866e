/*
 * Drives Entry by hand. With a loading screen present, Start must remove the screen and its bar,
 * and pausing must stop time and then restore it. Without a loading screen, Awake, Start and
 * Update must run and leave time unchanged.
 */
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class GameTests
{
	[Fact]
	public void StartTakesDownTheLoadingScreenAndPauseStopsTime()
	{
		Scenes.Clear( 1280, 720 );
		UnityLoadingScreen loadingScreen = Scenes.LoadingScreen();
		GameObject entry = new GameObject( "Entry" );
		entry.AddComponent<Entry>();

		loadingScreen.gameObject.SendMessage( "Awake" );
		entry.SendMessage( "Awake" );
		// The bar is findable only once the loading screen has woken, and it must vanish again
		// after Start.
		Assert.NotNull( GameObject.Find( Scenes.ProgressBarName ) );
		entry.SendMessage( "Start" );

		Assert.Empty( Object.FindObjectsOfType( typeof( UnityLoadingScreen ) ) );
		Assert.Null( GameObject.Find( Scenes.ProgressBarName ) );
		entry.SendMessage( "OnApplicationPause", true );
		Assert.Equal( 0f, Time.timeScale );
		entry.SendMessage( "OnApplicationPause", false );
		Assert.Equal( 1f, Time.timeScale );
	}

	[Fact]
	public void SceneWithoutLoadingScreenStarts()
	{
		Scenes.Clear( 1280, 720 );
		GameObject entry = new GameObject( "Entry" );
		entry.AddComponent<Entry>();

		entry.SendMessage( "Awake" );
		entry.SendMessage( "Start" );
		entry.SendMessage( "Update" );

		Assert.Equal( 1f, Time.timeScale );
	}
}
