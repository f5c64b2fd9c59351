using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface which defines the events used by PropertyGrid.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IXGridHelpCOMEvents
  {
    /// <summary>
    /// Provides the dducom an event that a help request (If the F1-Key is pressed) is started from the XGrid.
    /// </summary>
    /// <param name="sender">The object sending this event.</param>
    /// <param name="e">EventsArgs.</param>
    void HelpRequest(object sender, HelpRequestEventArgs e);
  }
}
