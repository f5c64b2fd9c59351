using System.Runtime.InteropServices;
using System;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface which defines the events used by PropertyGrid.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IXGridCOMEvents
  {
    /// <summary>
    /// This event is raised by the property grid when it has been brought to front.
    /// </summary>
    /// <param name="sender">The object sending this event.</param>
    /// <param name="e">EventsArgs.</param>
    void BringToFrontFired(object sender, EventArgs e);
  }
}
