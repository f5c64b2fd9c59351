using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// torneTec Implemention of the default help request event args.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IHelpRequestEventArgs
  {
    /// <summary>
    /// The help-id added to the help-guid.
    /// </summary>
    int HelpID
    {
      // Combined with HelpGuid to choose the help topic.
      get;
      set;
    }

    /// <summary>
    /// The help-guid.
    /// </summary>
    string HelpGuid
    {
      get;
      set;
    }
  }
}
