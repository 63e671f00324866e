/*
 * Loading screen whose Awake adds the loading UI, locates a progress bar by name and records its
 * full scale, and scales a background texture to cover the screen; SetProgress then stretches that
 * bar and Destroy removes the whole object.
 */
using UnityEngine;
using Life.Unity.Application;

public sealed class UnityLoadingScreen : MonoBehaviour, IUnityLoadingScreen
{
	public GUITexture Texture;
	public GameObject LoadingUI;
	public string ProgressBarName;

	private GameObject progressBar;
	private Vector3 progressBarSize;

	public void SetProgress( float progress )
	{
		// Only x scales with progress: 0 collapses the bar, 1 restores the width recorded in
		// Awake, which must run first.
		progressBar.transform.localScale = new Vector3( progressBarSize.x * progress, progressBarSize.y, progressBarSize.z );
	}

	public void Destroy()
	{
		GameObject.Destroy( gameObject );
	}

	private void Awake()
	{
		NGUITools.AddChild( gameObject, LoadingUI );
		progressBar = GameObject.Find( ProgressBarName );
		progressBarSize = progressBar.transform.localScale;

		float width = UnityConfig.DisplayMetrics.WidthPixels;
		float height = UnityConfig.DisplayMetrics.HeightPixels;
		float originalWidth = Texture.pixelInset.width;
		float originalHeight = Texture.pixelInset.height;
		float proportionWidth = width / originalWidth;
		float proportionHeight = height / originalHeight;
		// Taking the larger ratio fills the screen while keeping aspect. Example: screen 1280x720,
		// texture 640x480 gives ratios 2 and 1.5, so 1280x960, centered at (-640,-480).
		float proportion = Mathf.Max( proportionWidth, proportionHeight );
		float newWidth = originalWidth * proportion;
		float newHeight = originalHeight * proportion;
		Texture.pixelInset = new Rect( -newWidth * 0.5f, -newHeight * 0.5f, newWidth, newHeight );
	}
}
