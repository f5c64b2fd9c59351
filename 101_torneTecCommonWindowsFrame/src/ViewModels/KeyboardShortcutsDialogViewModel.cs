using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  /// <summary>
  /// Provides a view model for the keyboard shortcuts dialog.
  /// </summary>
  internal class KeyboardShortcutsDialogViewModel : ViewModelBase
  {
    #region Instance Data

    /// <summary>
    /// The help provider.
    /// </summary>
    private readonly IHelpProvider helpProvider;

    /// <summary>
    /// The keyboard shortcuts and their descriptions.
    /// </summary>
    private readonly List<ShortcutInfo> shortcuts;
    #endregion

    #region Internal Types

    /// <summary>
    /// Provides the data structure for a keyboard shortcut and its description.
    /// </summary>
    internal class ShortcutInfo
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="ShortcutInfo" /> class.
      /// </summary>
      /// <param name="shortcut">The keyboard shortcut.</param>
      /// <param name="description">The description.</param>
      internal ShortcutInfo(string shortcut, string description)
      {
        this.Shortcut = shortcut;
        this.Description = description;
      } // ShortcutInfo

      /// <summary>
      /// Gets the keyboard shortcut.
      /// </summary>
      /// <value>The keyboard shortcut.</value>
      public string Shortcut
      {
        get;
      } // Shortcut

      /// <summary>
      /// Gets the description.
      /// </summary>
      /// <value>The description.</value>
      public string Description
      {
        get;
      } // Description
    } // ShortcutInfo
    #endregion

    #region Lifecycle

    /// <summary>
    /// Initializes a new instance of the <see cref="KeyboardShortcutsDialogViewModel"/> class.
    /// </summary>
    /// <param name="shortcuts">
    /// A list of string tuples representing the keyboard shortcuts and their descriptions.
    /// </param>
    /// <param name="helpProvider">
    /// The help provider.
    /// </param>
    internal KeyboardShortcutsDialogViewModel(List<Tuple<string, string>> shortcuts, IHelpProvider helpProvider)
    {
      Guard.NotNull(shortcuts, nameof(shortcuts));
      Guard.NotNull(helpProvider, nameof(helpProvider));
      this.helpProvider = helpProvider;
      this.CopyListCommand = new RelayCommand(this.ExecuteCopyListCommand);
      // The input is copied, so later changes to the caller's list do not affect the dialog.
      this.shortcuts = shortcuts.Select(s => new ShortcutInfo(s.Item1, s.Item2)).ToList();
    } // KeyboardShortcutsDialogViewModel
    #endregion

    #region Properties

    /// <summary>
    /// Gets the shortcuts.
    /// </summary>
    /// <value>The shortcuts.</value>
    public List<ShortcutInfo> Shortcuts
    {
      get
      {
        return this.shortcuts;
      }
    } // Shortcuts

    /// <summary>
    /// Gets the copy command.
    /// </summary>
    /// <value>The copy command.</value>
    public RelayCommand CopyListCommand
    {
      get;
    } // CopyListCommand
    #endregion

    #region Internals

    /// <summary>
    /// Opens the application help at the webhelp page for the keyboard shortcuts dialog.
    /// </summary>
    internal void ShowHelp()
    {
      this.helpProvider.OpenHelp("Application.Help.KeyboardShortcutsDialog");
    } // ShowHelp
    #endregion

    #region Methods

    /// <summary>
    /// Copies the list to the clipboard.
    /// </summary>
    /// <param name="o">The parameter of the copy command.</param>
    private void ExecuteCopyListCommand(object o)
    {
      StringBuilder builder = new StringBuilder();
      foreach (ShortcutInfo info in this.shortcuts)
      {
        // Example: a line reads "Ctrl+S\t=>\tSave" followed by CRLF.
        builder.AppendFormat("{0}\t=>\t{1}\r\n", info.Shortcut, info.Description);
      }
      // The clipboard can be held by another process, so a failure is only logged and the command
      // does not throw.
      try
      {
        System.Windows.Clipboard.SetText(builder.ToString());
      }
      catch (System.Exception exception)
      {
        Log.Exception("Cannot set clipboard text", exception);
      }
    } // ExecuteCopyListCommand
    #endregion
  } // KeyboardShortcutsDialogViewModel
} // torneTec.Common.Windows.Frame.ViewModels
