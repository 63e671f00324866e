/*
 * Sealed, empty subclass of its plugin base, adding no members.
 */
using UnityEngine;

public sealed class SponsorPayPluginMonoBehaviourBridge : SponsorPayPluginMonoBehaviour {}
