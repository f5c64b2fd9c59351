using torneTec.Common.UndoService;
using System.Runtime.InteropServices;


namespace torneTec.Visualization.Common
{
  /// <summary>
  /// Defines the configuration interface to configure objects in a property based fashion.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IConfigurationProvider
  {
    /// <summary>
    /// Configures a single object.
    /// </summary>
    /// <param name="obj">Object to configure.</param>
    /// <param name="undoStack">Stack to add undo actions.</param>
    void ConfigureSingleObject(object obj, IUndoStack undoStack, string captionString);

    /// <summary>
    /// Configures multiple objects.
    /// </summary>
    /// <param name="objects">Objects to configure.</param>
    /// <param name="undoStack">Stack to add undo actions.</param>
    void ConfigureMultipleObjects(object[] objects, IUndoStack undoStack, string captionString);
  }
}
