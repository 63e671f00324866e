/// <summary>
/// Sealed, empty subclass adding no members to its nested base class.
/// </summary>
public sealed class WidgetToggleGroup : LifeViewMonoBehaviour.WidgetToggleGroupBase {}
