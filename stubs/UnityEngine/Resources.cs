// Stand-in for the Unity engine (not the engine itself): loading assets from the Resources folder.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Resources
	{
		/// <summary>
		/// The asset whose file name without its extension is path, outside the scene; null when
		/// there is none.
		/// </summary>
		public static Object Load( string path )
		{
			string full = Path.Combine( Application.dataPath, "Resources", path );
			string folder = Path.GetDirectoryName( full );
			string name = Path.GetFileName( full );

			if ( !Directory.Exists( folder ) || !Directory.EnumerateFiles( folder ).Any( file => Path.GetFileNameWithoutExtension( file ) == name ) )
			{
				return null;
			}

			return new Object { name = name };
		}
	}

	/// <summary>
	/// Downloads: nothing here starts one, and this stand-in fetches nothing.
	/// </summary>
	public sealed class WWW
	{
		public WWW( string url )
		{
			throw new NotSupportedException( "The engine stand-in downloads nothing: " + url );
		}

		public bool isDone { get; }
		public AssetBundle assetBundle { get; }

		public void Dispose()
		{
		}
	}

	/// <summary>
	/// Asset bundles: only a WWW download hands one on, and the stand-in makes none.
	/// </summary>
	public sealed class AssetBundle
	{
		AssetBundle()
		{
		}

		public Object mainAsset { get; }

		public Object[] LoadAll( Type type )
		{
			throw new NotSupportedException();
		}

		public void Unload( bool unloadAllLoadedObjects )
		{
			throw new NotSupportedException();
		}
	}
}
