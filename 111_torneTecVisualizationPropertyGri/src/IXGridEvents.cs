using System;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface which defines the events used by PropertyGrid.
  /// </summary>
  public interface IXGridEvents
  {
    /// <summary>
    /// This event must be raised if the control gets brought to front.
    /// </summary>
    event EventHandler BringToFrontFired;
  }
}
