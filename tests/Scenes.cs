using UnityEngine;
using Object = UnityEngine.Object;

// The engine keeps one scene, so the tests take turns in it.
[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

/// <summary>
/// Builds the scenes that the tests play the engine's part in.
/// </summary>
static class Scenes
{
	public const string ProgressBarName = "ProgressBar";

	public static void Clear( int width, int height )
	{
		foreach ( Object found in Object.FindObjectsOfType( typeof( Object ) ) )
		{
			Object.Destroy( found );
		}

		Screen.SetResolution( width, height, true );
		Time.timeScale = 1f;
		Application.platform = RuntimePlatform.LinuxPlayer;
		GUI.click = null;
	}

	/// <summary>
	/// A loading screen with a 1024x768 backdrop and a LoadingUI prefab holding the bar, not yet awake.
	/// </summary>
	public static UnityLoadingScreen LoadingScreen()
	{
		GameObject loadingUI = new GameObject( "LoadingUI" );
		loadingUI.SetActive( false );
		GameObject bar = new GameObject( ProgressBarName );
		bar.transform.parent = loadingUI.transform;
		bar.transform.localScale = new Vector3( 600f, 20f, 1f );

		GameObject gameObject = new GameObject( "LoadingScreen" );
		GUITexture backdrop = gameObject.AddComponent<GUITexture>();
		backdrop.pixelInset = new Rect( 0f, 0f, 1024f, 768f );
		UnityLoadingScreen loadingScreen = gameObject.AddComponent<UnityLoadingScreen>();
		loadingScreen.Texture = backdrop;
		loadingScreen.LoadingUI = loadingUI;
		loadingScreen.ProgressBarName = ProgressBarName;
		return loadingScreen;
	}
}
