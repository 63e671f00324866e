/*
 * Checks that every type in the game's assembly whose base class is in the LifeViewMonoBehaviour
 * or ApplicationViewMonoBehaviour namespace, or is SponsorPayPluginMonoBehaviour, can be added as
 * a component and is a MonoBehaviour through that base.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ComponentTests
{
	[Fact]
	public void EveryBridgeAttachesAsAMonoBehaviourOfItsBase()
	{
		Scenes.Clear( 1280, 720 );
		Type[] bridges = typeof( Entry ).Assembly.GetTypes()
			.Where( type => null != type.BaseType && ( type.BaseType.Namespace == "LifeViewMonoBehaviour" || type.BaseType.Namespace == "ApplicationViewMonoBehaviour" || type.BaseType == typeof( SponsorPayPluginMonoBehaviour ) ) )
			.ToArray();
		GameObject gameObject = new GameObject( "Bridges" );

		Assert.Equal( 64 + 78 + 1, bridges.Length );
		foreach ( Type bridge in bridges )
		{
			Component component = gameObject.AddComponent( bridge );
			Assert.IsType( bridge, component );
			Assert.IsAssignableFrom( bridge.BaseType, component );
			Assert.IsAssignableFrom<MonoBehaviour>( component );
		}
	}
}
