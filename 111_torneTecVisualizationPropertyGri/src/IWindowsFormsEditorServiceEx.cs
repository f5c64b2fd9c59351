using System.Windows.Forms.Design;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// IWindowsFormsEditorService implementation which allows to control the close behavior
  /// of editor dialogs.
  /// </summary>
  public interface IWindowsFormsEditorServiceEx : IWindowsFormsEditorService
  {
    /// <summary>
    /// PreventCloseOnDeactivate can be used by editor dialogs to keep
    /// the editor dialog open even if it looses focus.
    /// </summary>
    bool PreventCloseOnDeactivate
    {
      // While true the editor dialog stays open even after it loses focus.
      get;
      set;
    }
  }
}
