// Plain stand-in for the SponsorPay ad SDK's component: a MonoBehaviour and nothing more.
public class SponsorPayPluginMonoBehaviour : UnityEngine.MonoBehaviour
{
}
