using torneTec.Common.Windows.Frame.ComponentModel;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  /// <summary>
  /// Provides the view model for tabs in the workbook bar that represent document windows.
  /// </summary>
  internal class DocumentWindowWorkbookTabViewModel : WorkbookTabViewModel
  {
    #region Instance Data

    /// <summary>
    /// The associated window.
    /// </summary>
    private readonly DocumentWindowViewModel window;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentWindowWorkbookTabViewModel"/> class.
    /// </summary>
    /// <param name="window">
    /// The associated window.
    /// </param>
    /// <param name="commandRegistry">
    /// UI command registry.
    /// </param>
    internal DocumentWindowWorkbookTabViewModel(DocumentWindowViewModel window, IFrameCommandRegistry commandRegistry)
      : base(window, commandRegistry)
    {
      // Kept typed as DocumentWindowViewModel so IsModified can be read without a cast.
      this.window = window;
    } // DocumentWindowWorkbookTabViewModel

    /// <summary>
    /// Gets the caption of the tab with additional decorations, e.g. "*" for modified documents.
    /// </summary>
    public override string DecoratedCaption
    {
      get
      {
        // Uses the window's modified flag, so it matches the window's DecoratedCaption.
        return this.window.IsModified ? this.Caption + "*" : this.Caption;
      }
    } // DecoratedCaption

    /// <summary>
    /// Gets the window contained by this window site.
    /// </summary>
    protected override WindowViewModel Window
    {
      get
      {
        return this.window;
      }
    } // Window
  } // DocumentWindowWorkbookTabViewModel
} // torneTec.Common.Windows.Frame.ViewModels
