/*
 * Forwards each Unity lifecycle message one-to-one to a Game built in Awake, so every later
 * callback depends on Awake having run.
 */
using UnityEngine;
using Life.Unity.Application;

public sealed class Entry : MonoBehaviour
{
	Game game;

	#region MONOBEHAVIOUR_TRIGGERS

	void Awake()
	{
		game = new Game( this );
		game.Awake();
	}

	void Start()
	{
		game.Start();
	}

	void Update()
	{
		game.Update();
	}

	void LateUpdate()
	{
		game.LateUpdate();
	}

	void OnEnable()
	{
		game.OnEnable();
	}

	void OnDisable()
	{
		game.OnDisable();
	}

	void OnDestroy()
	{
		game.OnDestroy();
	}

	void OnApplicationQuit()
	{
		game.OnApplicationQuit();
	}

	void OnApplicationPause( bool pause )
	{
		// Pause is inverted into focus: pausing reports focus false, resuming reports focus true.
		game.OnApplicationFocus( !pause );
	}

	#endregion
}
