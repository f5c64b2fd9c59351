/*
 * Runs the standard save and open file dialogs, building their filters and default extension from
 * document types and logging what the user chose. Cancelling returns an empty string from the save
 * dialog and null from the open dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Microsoft.Win32;

using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Views
{
  class StandardDialogs : IStandardDialogs
  {
    public string ShowSaveDialog(UIElement owner, string initialFileName, string title, IDocumentType documentType)
    {
      SaveFileDialog dialog = new SaveFileDialog
      {
        Title = string.IsNullOrEmpty(title) ? Resource.SaveFileDialogDefaultTitle : title,
        ValidateNames = true
      };

      if (initialFileName is not null)
      {
        dialog.FileName = initialFileName;
      }

      string fileFilter = documentType?.FileFilter;
      if (!fileFilter.IsNullOrEmpty())
      {
        dialog.Filter = fileFilter;
      }

      // The first listed extension becomes the default one, which is appended to file names typed
      // without an extension.
      string defaultExt = documentType?.FileExtensions?.FirstOrDefault();
      if (!defaultExt.IsNullOrEmpty())
      {
        dialog.DefaultExt = defaultExt;
      }

      // The dialog belongs to the window that contains owner; without an owner it belongs to the
      // application's main window, which may itself be null.
      Window mainWindow = owner != null
                        ? Window.GetWindow(owner)
                        : Application.Current?.MainWindow;

      if (dialog.ShowDialog(mainWindow).GetValueOrDefault())
      {
        Log.Info($"User has chosen file to save: {dialog.FileName}");
        return dialog.FileName;
      }

      Log.Info("User canceled Save dialog");
      return string.Empty;
    }

    public string[] ShowOpenDialog(IReadOnlyList<IDocumentType> documentTypes)
    {
      // All is also true for an empty list, so an empty list and a list with no openable types
      // both return null without showing a dialog.
      if (documentTypes.All(dt => !dt.CanBeOpened))
      {
        return null; // No document that can be opened with a file dialog
      }

      // Only openable types that have a filter contribute. The first entry merges their patterns,
      // e.g. extensions {".a"} and {".b", ".c"} become "*.a;*.b;*.c" inside the
      // all-supported-files filter. Each type's own filter follows, and the any-file filter comes
      // last, all separated by "|".
      string documentTypeFilters = string.Format(Resource.AllSupportedFilesFilter,
        string.Join(";", documentTypes.Where(dt => dt.CanBeOpened && !string.IsNullOrEmpty(dt.FileFilter))
                         .Select(dt => GetFileExtensions(dt))));

      if (!string.IsNullOrEmpty(documentTypeFilters))
      {
        documentTypeFilters += "|";
      }

      documentTypeFilters += string.Join("|", documentTypes.Where(dt => dt.CanBeOpened && !string.IsNullOrEmpty(dt.FileFilter))
                                                           .Select(dt => dt.FileFilter));

      if (!string.IsNullOrEmpty(documentTypeFilters))
      {
        documentTypeFilters += "|";
      }

      documentTypeFilters += Resource.AnyFileTypeFilter;

      OpenFileDialog dialog = new OpenFileDialog
      {
        Title = Resource.OpenFileDialogDefaultTitle,
        Filter = documentTypeFilters,
        ValidateNames = true,
        Multiselect = true
      };

      // Multiselect is on, so every chosen file comes back in the array.
      if (dialog.ShowDialog(Application.Current?.MainWindow).GetValueOrDefault())
      {
        Log.Info($"User has chosen files to open: {string.Join(";", dialog.FileNames)}");
        return dialog.FileNames;
      }

      Log.Info("User canceled Open dialog");
      return null;
    }

    /// <summary>
    /// Prefixes each extension with "*" to form a wildcard pattern and joins the patterns with ";",
    /// e.g. ".txt" becomes "*.txt"; FileExtensions must not be null.
    /// </summary>
    private string GetFileExtensions(IDocumentType documentType)
    {
      string[] allFileExtensions = new string[documentType.FileExtensions.Length];

      for (int extensionIndex = 0; extensionIndex < documentType.FileExtensions.Length; extensionIndex++)
      {
        allFileExtensions[extensionIndex] = "*" + documentType.FileExtensions[extensionIndex];
      }

      return string.Join(";", allFileExtensions);
    }
  }
}
