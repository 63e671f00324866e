namespace Life.Unity.Application
{
	/// <summary>
	/// The scene's loading screen, as the game sees it: shown until the game has started.
	/// </summary>
	public interface IUnityLoadingScreen
	{
		void SetProgress( float progress );
		void Destroy();
	}
}
