using System.ComponentModel;


namespace torneTec.Visualization.PropertyGrid.Appearance
{
  /// <summary>
  /// The context (on change information) for UI appearance information.
  /// </summary>
  public interface IUIAppearanceContext
  {
    /// <summary>
    /// The property descriptor for the property in use.
    /// </summary>
    PropertyDescriptor PropertyDescriptor
    {
      // The descriptor of the property the appearance is used for.
      get;
    }

    /// <summary>
    /// The component for reflection of the <see cref="PropertyDescriptor"/>
    /// and notifications.
    /// </summary>
    object Component
    {
      // Reflected object of PropertyDescriptor; it must be set for change notifications to work.
      get;
    }
  }
}
