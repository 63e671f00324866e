namespace Life.Unity.Application
{
	/// <summary>
	/// The game behind Entry, which forwards every engine callback here. Inside this namespace
	/// the simple names Application and Object do not mean the engine's, so those are qualified.
	/// </summary>
	public sealed class Game
	{
		/// <summary>
		/// The scene's loading screen until Start takes it down; null in a scene without one.
		/// </summary>
		IUnityLoadingScreen loadingScreen;

		/// <summary>
		/// Built by the entry component in its Awake; nothing the game does yet needs the entry itself.
		/// </summary>
		public Game( UnityEngine.MonoBehaviour entry )
		{
		}

		public void Awake()
		{
			foreach ( UnityEngine.Object behaviour in UnityEngine.Object.FindObjectsOfType( typeof( UnityEngine.MonoBehaviour ) ) )
			{
				if ( behaviour is IUnityLoadingScreen )
				{
					loadingScreen = (IUnityLoadingScreen)behaviour;
					break;
				}
			}
		}

		public void Start()
		{
			// The game has started: the loading screen is shown full and taken down.
			if ( null != loadingScreen )
			{
				loadingScreen.SetProgress( 1f );
				loadingScreen.Destroy();
				loadingScreen = null;
			}
		}

		public void Update()
		{
		}

		public void LateUpdate()
		{
		}

		public void OnEnable()
		{
		}

		public void OnDisable()
		{
		}

		public void OnDestroy()
		{
		}

		public void OnApplicationQuit()
		{
		}

		/// <summary>
		/// The game's time stands still while it has no focus.
		/// </summary>
		public void OnApplicationFocus( bool focus )
		{
			UnityEngine.Time.timeScale = focus ? 1f : 0f;
		}
	}
}
