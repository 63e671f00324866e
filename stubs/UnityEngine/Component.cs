// Stand-in for the Unity engine (not the engine itself): the parts that a GameObject is made of.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		/// <summary>
		/// A component goes by the name of its object.
		/// </summary>
		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public sealed class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localScale { get; set; } = new Vector3( 1f, 1f, 1f );

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if ( null != parentTransform )
				{
					parentTransform.children.Remove( this );
				}

				parentTransform = value;

				if ( null != value )
				{
					value.children.Add( this );
				}
			}
		}
	}

	/// <summary>
	/// An image on the display; nothing is drawn here.
	/// </summary>
	public sealed class GUITexture : Component
	{
		public Rect pixelInset { get; set; }
	}
}
