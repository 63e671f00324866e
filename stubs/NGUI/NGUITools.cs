// Small replacement for NGUITools of the NGUI package, which no registry serves: only what this project calls.
using UnityEngine;

public static class NGUITools
{
	/// <summary>
	/// Instantiates the prefab as an active child of parent.
	/// </summary>
	public static GameObject AddChild( GameObject parent, GameObject prefab )
	{
		GameObject child = (GameObject)Object.Instantiate( prefab );
		child.transform.parent = parent.transform;
		child.SetActive( true );
		return child;
	}
}
