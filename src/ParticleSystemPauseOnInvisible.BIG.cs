/// <summary>
/// Unsealed, empty subclass of its nested base; adds no members and can be derived further.
/// </summary>
public class ParticleSystemPauseOnInvisible : LifeViewMonoBehaviour.ParticleSystemPauseOnInvisibleBase {}
