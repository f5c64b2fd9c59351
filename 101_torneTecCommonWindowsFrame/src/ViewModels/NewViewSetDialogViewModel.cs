/*
 * Specializes the name dialog for creating a new view set. The proposed name is the active view
 * set's name followed by a resource suffix. The validator rejects names that are blank and names
 * already present in the given list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.Common.OptionsPages;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class NewViewSetDialogViewModel : NameDialogViewModel
  {
    internal NewViewSetDialogViewModel(string activeViewSetName, IReadOnlyList<string> viewSetNames,
        IClosableDialog closable, IHelpProvider helpProvider, Action<IMessageInfo> showMessage)
      : base(newName => GetNameError(newName, viewSetNames), closable, helpProvider, "Application.Help.NewViewSetDialog", showMessage)
    {
      // The list is read only inside the validator passed to the base, when validation runs.
      Guard.NotNull(viewSetNames, nameof(viewSetNames));

      // Start property in dialog with initial view set name and delegate validation
      Name = (activeViewSetName ?? string.Empty) + Resource.NewViewSetNameSuffix;
    }

    #region private methods
    private static IMessageInfo GetNameError(string newName, IReadOnlyList<string> viewSetNames)
    {
      if (string.IsNullOrWhiteSpace(newName))
      {
        return FrameMessages.VoidNameError();
      }

      // Uses default string equality, which is case-sensitive, so "View" and "view" count as
      // different names.
      if (viewSetNames.Contains(newName))
      {
        return FrameMessages.DuplicateNameError();
      }

      return null;
    }
    #endregion
  }
}
