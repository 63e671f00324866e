/*
 * Exercises asset loading in a scene. An on-screen button instantiates eight icon prefabs from
 * Resources, and Update polls a list of WWW downloads, instantiating each finished bundle's main
 * asset before releasing it. A coroutine does the same for a single URL but instantiates every
 * GameObject in the bundle. GetFilePath and FormatPath turn an asset name into a platform-specific
 * bundle URL.
 */
using System.Collections;
using System.Text;
using System.Collections.Generic;

using UnityEngine;
using Object = UnityEngine.Object;
using Life.Unity.Application;

public class Testing : MonoBehaviour
{
	public GameObject[] Prefabs;

	Object[] assets;
	int waitingAssets = 0;
	List<WWW> www = new List<WWW>();

	void OnGUI()
	{
		if ( GUI.Button( new Rect( 10f, 10f, 100f, 100f ), "TEST" ) )
		{
			Instantiate( Resources.Load( "icon_apples01@40x" ) );
			Instantiate( Resources.Load( "icon_apples01@80x" ) );
			Instantiate( Resources.Load( "icon_bar_iron01@40x" ) );
			Instantiate( Resources.Load( "icon_bar_iron01@80x" ) );
			Instantiate( Resources.Load( "icon_bell01@40x" ) );
			Instantiate( Resources.Load( "icon_bell01@80x" ) );
			Instantiate( Resources.Load( "icon_board01@40x" ) );
			Instantiate( Resources.Load( "icon_board01@80x" ) );
		}
	}

	void Update()
	{
		if ( 0 < www.Count )
		{
			// Walks backwards so RemoveAt on a finished entry does not shift entries not yet
			// visited.
			for ( int i = www.Count - 1; 0 <= i; i-- )
			{
				if ( www[i].isDone )
				{
					Instantiate( www[i].assetBundle.mainAsset );
					// Unload(false) frees the bundle but keeps already loaded assets, so the
					// instance just created stays intact; the bundle must be read before Dispose.
					www[i].assetBundle.Unload( false );
					www[i].Dispose();
					www.RemoveAt( i );
				}
			}
		}
	}

	/// <summary>
	/// Coroutine variant: waits for one download, instantiates every GameObject in the bundle, then
	/// unloads the bundle and disposes of the request.
	/// </summary>
	IEnumerator LoadByWWW( string url )
	{
		WWW www = new WWW( url );

		yield return www;

		Object[] assets = www.assetBundle.LoadAll( typeof( GameObject ) );

		foreach ( Object asset in assets )
		{
			Instantiate( asset );
		}

		www.assetBundle.Unload( false );
		www.Dispose();
	}

	string GetFilePath( string name )
	{
		string basePath;

		if ( Application.platform == RuntimePlatform.Android )
		{
			// On Android the bundles are read from inside the application package, hence the jar
			// URL form.
			basePath = "jar:file://" + Application.dataPath + "!/assets/";
		}
		else if ( Application.platform == RuntimePlatform.IPhonePlayer )
		{
			basePath = "file://" + Application.dataPath + "/Raw/";
		}
		else if ( Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer )
		{
			basePath = Application.dataPath + "/StreamingAssets/";
		}
		else
		{
			basePath = "file://" + Application.dataPath + "/StreamingAssets/";
		}

		return basePath + FormatPath( name );
	}

	public static StringBuilder FormatPath( string name )
	{
		StringBuilder path = new StringBuilder( name );

		path.Replace( "/", "__" ).Replace( "\\", "__" ).Append( ".unity3d" );

		if ( Application.platform == RuntimePlatform.IPhonePlayer )
		{
			path.Replace( "@", "%40" );
		}

		return path;
	}
}
