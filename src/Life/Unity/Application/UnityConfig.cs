namespace Life.Unity.Application
{
	public static class UnityConfig
	{
		/// <summary>
		/// Read from the engine when asked, so the order in which objects wake does not matter.
		/// </summary>
		public static class DisplayMetrics
		{
			public static int WidthPixels
			{
				get { return UnityEngine.Screen.width; }
			}

			public static int HeightPixels
			{
				get { return UnityEngine.Screen.height; }
			}
		}
	}
}
