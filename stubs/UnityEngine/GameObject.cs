// Stand-in for the Unity engine (not the engine itself): an object of the scene with its components.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject( string name )
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Scene.Add( this );
		}

		public Transform transform { get; private set; }

		public bool activeInHierarchy
		{
			get { return active && ( null == transform.parent || transform.parent.gameObject.activeInHierarchy ); }
		}

		public void SetActive( bool value )
		{
			active = value;
		}

		/// <summary>
		/// Wakes nothing: as when a scene loads, the fields are set first and Awake comes after.
		/// </summary>
		public Component AddComponent( Type componentType )
		{
			Component component = (Component)Activator.CreateInstance( componentType, true );
			component.gameObject = this;
			components.Add( component );
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent( typeof( T ) );
		}

		/// <summary>
		/// Active objects only, found by name.
		/// </summary>
		public static GameObject Find( string name )
		{
			return Scene.OfType<GameObject>().FirstOrDefault( found => found.activeInHierarchy && found.name == name );
		}

		public void SendMessage( string methodName )
		{
			SendMessage( methodName, null );
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on each component that has it.
		/// </summary>
		public void SendMessage( string methodName, object value )
		{
			foreach ( Component component in components.ToArray() )
			{
				for ( Type type = component.GetType(); null != type; type = type.BaseType )
				{
					MethodInfo method = type.GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly );

					if ( null != method )
					{
						object[] arguments = 0 == method.GetParameters().Length ? null : new object[] { value };
						method.Invoke( component, BindingFlags.DoNotWrapExceptions, null, arguments, null );
						break;
					}
				}
			}
		}

		/// <summary>
		/// Clones the object with its children and components into the scene.
		/// </summary>
		internal override Object Clone()
		{
			GameObject clone = new GameObject( name );
			clone.active = active;
			clone.transform.localScale = transform.localScale;

			foreach ( Component component in components )
			{
				if ( component != transform )
				{
					Component copy = (Component)component.Copy();
					copy.gameObject = clone;
					clone.components.Add( copy );
				}
			}

			foreach ( Transform child in transform.children )
			{
				( (GameObject)child.gameObject.Clone() ).transform.parent = clone.transform;
			}

			return clone;
		}

		internal override void Remove()
		{
			transform.parent = null;
			RemoveWithChildren();
		}

		void RemoveWithChildren()
		{
			Scene.Remove( this );

			foreach ( Transform child in transform.children )
			{
				child.gameObject.RemoveWithChildren();
			}
		}

		internal override IEnumerable<Object> Seen()
		{
			return activeInHierarchy ? components.Prepend<Object>( this ) : Enumerable.Empty<Object>();
		}
	}
}
