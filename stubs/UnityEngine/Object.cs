// Stand-in for the Unity engine (not the engine itself): the base of everything in its one scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// The one scene: every GameObject made, with its children, and every clone of an asset.
		/// </summary>
		internal static readonly List<Object> Scene = new List<Object>();

		public virtual string name { get; set; }

		/// <summary>
		/// Takes the object and its children out of the scene at once, not at the end of the frame.
		/// </summary>
		public static void Destroy( Object obj )
		{
			obj.Remove();
		}

		public static Object Instantiate( Object original )
		{
			if ( null == original )
			{
				throw new ArgumentException( "The Object you want to instantiate is null." );
			}

			Object clone = original.Clone();
			clone.name = original.name + "(Clone)";
			return clone;
		}

		/// <summary>
		/// Active objects in the scene, and their components, of the given type or implementing it.
		/// </summary>
		public static Object[] FindObjectsOfType( Type type )
		{
			return Scene.SelectMany( found => found.Seen() ).Where( type.IsInstanceOfType ).ToArray();
		}

		internal Object Copy()
		{
			return (Object)MemberwiseClone();
		}

		internal virtual Object Clone()
		{
			Object clone = Copy();
			Scene.Add( clone );
			return clone;
		}

		internal virtual void Remove()
		{
			Scene.Remove( this );
		}

		internal virtual IEnumerable<Object> Seen()
		{
			yield return this;
		}
	}
}
