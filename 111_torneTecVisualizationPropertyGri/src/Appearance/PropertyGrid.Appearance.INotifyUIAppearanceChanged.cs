using System.ComponentModel;


namespace torneTec.Visualization.PropertyGrid.Appearance
{
  /// <summary>
  /// Interface which must be implemented by any UIAppearance implementation
  /// if it should be used with change notifications (Context.Component property
  /// must be non-zero).
  /// </summary>
  public interface INotifyUIAppearanceChanged
  {
    /// <summary>
    /// Changed event.
    /// </summary>
    event PropertyChangedEventHandler AppearanceChanged;
  }
}
