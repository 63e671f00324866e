// Stand-in for the Unity engine (not the engine itself): what the host program sets and the game reads.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		/// <summary>
		/// Where this stand-in runs; the host may choose another.
		/// </summary>
		LinuxPlayer,
		OSXWebPlayer,
		WindowsWebPlayer,
		IPhonePlayer,
		Android
	}

	public static class Application
	{
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

		/// <summary>
		/// The program's folder, which holds the Resources folder.
		/// </summary>
		public static string dataPath
		{
			get { return AppContext.BaseDirectory.TrimEnd( '/', '\\' ); }
		}
	}

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }

		public static void SetResolution( int width, int height, bool fullscreen )
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1f;
	}

	/// <summary>
	/// Immediate-mode GUI: nothing is drawn, a button only answers the host's click.
	/// </summary>
	public static class GUI
	{
		/// <summary>
		/// Where the host clicked for the OnGUI call it delivers; null for no click.
		/// </summary>
		public static Vector2? click;

		public static bool Button( Rect position, string text )
		{
			return null != click && position.Contains( click.Value );
		}
	}
}
