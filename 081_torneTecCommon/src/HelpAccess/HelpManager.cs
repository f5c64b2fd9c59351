namespace torneTec.Common.HelpAccess {
  using System.ComponentModel;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Commands for the help browser.
  /// </summary>
  [Description("Commands for the help browser.")]
  [ComVisible(true)]
  public enum HelpCommands {
    /// <summary>Displays a help topic based on a mapped topic ID.</summary>
    [Description("Displays a help topic based on a mapped topic ID.")]
    Context = 1,
    /// <summary>Opens a help topic in a specified help window.</summary>
    [Description("Opens a help topic in a specified help window.")]
    Topics = 2
  };

  /// <summary>
  /// Provides a help ID.
  /// </summary>
  public interface IHelpIDSupporter {
    /// <summary>
    /// The help ID.
    /// </summary>
    int HelpID { get; }
  }

  /// <summary>
  /// Interface for the help manager.
  /// </summary>
  [Description("Interface for the help manager.")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IHelpManager {
    /// <summary>
    /// The int helpID form pairs with the Context command, which looks up mapped topic IDs.
    /// </summary>
    [Description("Displays the given help topic.")]
    int DisplayHelp(string helpFile, int helpID, HelpCommands command, int hwndCaller);
    /// <summary>
    /// A string overload for topic names; as an IUnknown interface, each overload takes its own
    /// vtable slot, so keep the order.
    /// </summary>
    [Description("Displays the given help topic.")]
    int DisplayHelp(string helpFile, string helpID, HelpCommands command, int hwndCaller);
    /// <summary>
    /// The caller window handle is passed as an int.
    /// </summary>
    [Description("Looks up a keyword in the online help.")]
    int KeywordLookUp(string helpFile, string keyword, int hwndCaller);
  }
}
