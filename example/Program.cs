using System;
using System.Globalization;
using System.Linq;

using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Plays the engine's part: builds the scene, delivers the callbacks in the engine's order and
/// prints what the scene shows after each step.
/// </summary>
static class Program
{
	const string ProgressBarName = "ProgressBar";

	static GUITexture backdrop;

	static void Main()
	{
		// Show formats floats with the current culture, so this keeps the decimal separator a dot
		// on any machine.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		// Set before anything wakes, because the loading screen sizes its backdrop from the
		// display in its Awake.
		Screen.SetResolution( 1280, 720, true );

		// The loading UI is a prefab: kept inactive, so only its clone under the screen is found.
		GameObject loadingUI = new GameObject( "LoadingUI" );
		loadingUI.SetActive( false );
		GameObject bar = new GameObject( ProgressBarName );
		bar.transform.parent = loadingUI.transform;
		// SetProgress scales x from this original width, so 0.25 gives 150 and 0.5 gives 300.
		bar.transform.localScale = new Vector3( 600f, 20f, 1f );

		GameObject loadingScreenObject = new GameObject( "LoadingScreen" );
		backdrop = loadingScreenObject.AddComponent<GUITexture>();
		backdrop.pixelInset = new Rect( 0f, 0f, 1024f, 768f );
		UnityLoadingScreen loadingScreen = loadingScreenObject.AddComponent<UnityLoadingScreen>();
		loadingScreen.Texture = backdrop;
		loadingScreen.LoadingUI = loadingUI;
		loadingScreen.ProgressBarName = ProgressBarName;

		GameObject entryObject = new GameObject( "Entry" );
		entryObject.AddComponent<Entry>();

		GameObject[] scene = { loadingScreenObject, entryObject };
		Show( "scene loaded (display 1280x720)" );
		foreach ( GameObject gameObject in scene )
		{
			// Each object gets Awake and OnEnable before the next one does, and Start comes only
			// after all have both.
			gameObject.SendMessage( "Awake" );
			gameObject.SendMessage( "OnEnable" );
		}
		Show( "Awake, OnEnable" );
		Deliver( entryObject, "Start" );
		for ( int frame = 1; 3 >= frame; frame++ )
		{
			entryObject.SendMessage( "Update" );
			entryObject.SendMessage( "LateUpdate" );
			Show( "Update, LateUpdate (frame " + frame + ")" );
		}
		Deliver( entryObject, "OnApplicationPause", true );
		Deliver( entryObject, "OnApplicationPause", false );
		Deliver( entryObject, "OnApplicationQuit" );
		Deliver( entryObject, "OnDisable" );
		Deliver( entryObject, "OnDestroy" );

		Console.WriteLine();
		Console.WriteLine( "Icon test harness" );
		GameObject testingObject = new GameObject( "Testing" );
		testingObject.AddComponent<Testing>();
		testingObject.SendMessage( "OnGUI" );
		ShowIcons( "OnGUI, no click" );
		GUI.click = new Vector2( 50f, 50f );
		testingObject.SendMessage( "OnGUI" );
		GUI.click = null;
		ShowIcons( "OnGUI, click inside TEST" );
	}

	static void Deliver( GameObject gameObject, string message, object value = null )
	{
		gameObject.SendMessage( message, value );
		Show( null == value ? message : message + "( " + value.ToString().ToLowerInvariant() + " )" );
	}

	static void Show( string step )
	{
		Rect inset = backdrop.pixelInset;
		// Find skips inactive hierarchies, so the bar reads as gone before the loading screen
		// wakes and again after it is destroyed.
		GameObject bar = GameObject.Find( ProgressBarName );
		string scale = null == bar ? "gone" : string.Format( "({0}, {1}, {2})", bar.transform.localScale.x, bar.transform.localScale.y, bar.transform.localScale.z );
		bool standing = 0 < Object.FindObjectsOfType( typeof( UnityLoadingScreen ) ).Length;
		Console.WriteLine( "{0,-34} backdrop ({1}, {2}, {3}, {4})  bar {5}  loading screen {6}  timeScale {7}",
			step, inset.x, inset.y, inset.width, inset.height, scale, standing ? "stands" : "gone", Time.timeScale );
	}

	static void ShowIcons( string step )
	{
		// Components answer to their object's name, so a matching GameObject would count once
		// itself and once per component.
		string[] icons = Object.FindObjectsOfType( typeof( Object ) ).Select( found => found.name ).Where( name => name.StartsWith( "icon_" ) ).ToArray();
		Console.WriteLine( "{0}: {1} icon clones {2}", step, icons.Length, string.Join( ", ", icons ) );
	}
}
