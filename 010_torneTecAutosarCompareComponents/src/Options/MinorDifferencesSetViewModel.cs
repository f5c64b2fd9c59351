/*
 * Holds one minor differences set for the options editor: a model object with a name and
 * description, plus an editable list of AUTOSAR property rows and a second list that acts as the
 * current row selection. Edits made here report back to the owning MinorDifferencesSetsViewModel.
 * They set its IsModified and IsChangeAllowed flags and ask it whether the name is unique. The add
 * and remove commands move the selection to a fitting row after each change.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.UICore;
using torneTec.AutosarCompare.UICore.ViewModels;

using DevExpress.Mvvm;

namespace torneTec.AutosarCompare.Components.Comparator.Options
{
  public class MinorDifferencesSetViewModel : BaseViewModel
  {
    #region Constructor

    public MinorDifferencesSetViewModel(MinorDifferencesSetsViewModel minorDifferencesSetsViewModel, string name, string description)
    {
      this.minorDifferencesSetsViewModel = minorDifferencesSetsViewModel;

      MinorDifferencesSet = new MinorDifferencesSet { Name = name, Description = description };
      selectedAutosarPropertiesForDeletion = new ObservableCollection<AutosarPropertyViewModel>();
      AutosarProperties = new ObservableCollection<AutosarPropertyViewModel>();
    }
    #endregion

    #region Statics

    /// <summary>
    /// Builds the placeholder entry that the owning list keeps at index 0 to mean no set; it is
    /// created with a null parent and the name "&lt;None&gt;".
    /// </summary>
    public static MinorDifferencesSetViewModel Empty()
    {
      return new MinorDifferencesSetViewModel(null, "<None>", string.Empty);
    }
    #endregion


    #region Model properties
    private MinorDifferencesSet minorDifferencesSet;
    private MinorDifferencesSet MinorDifferencesSet
    {
      get { return minorDifferencesSet; }
        set
        {
          minorDifferencesSet = value;
          OnPropertyChanged("MinorDifferencesSet");
        }
    }

    public string Name
    {
      // Falls back to an empty string when the model or its name is null.
      get { return MinorDifferencesSet?.Name ?? string.Empty; }
      set
      {
        // The error is cleared and IsChangeAllowed is reset to true first, so each assignment
        // checks both conditions again from scratch.
        RemoveError("Name");
        minorDifferencesSetsViewModel.IsChangeAllowed = true;

        if (value == null || value.Equals(string.Empty))
        {
          AddError("Name", Resources.ErrorMinorDiffSetNameEmpty, DataErrorSeverity.Critical);
          minorDifferencesSetsViewModel.IsChangeAllowed = false;
        }
        // The value is stored even when empty, and before the uniqueness check, so the parent's
        // count already includes this set and IsConfigNameUnique accepts a count of one. A
        // duplicate name adds an error but leaves IsChangeAllowed unchanged.
        MinorDifferencesSet.Name = value;
        minorDifferencesSetsViewModel.IsModified = true;

        if (!minorDifferencesSetsViewModel.IsConfigNameUnique(value))
        {
          AddError("Name", Resources.ErrorMinorDiffSetNameNotUnique, DataErrorSeverity.Critical);
        }

        OnPropertyChanged("Name");
      }
    }

    public string Description
    {
      get
      {
        return (MinorDifferencesSet.Description == null) ? string.Empty : MinorDifferencesSet.Description;
      }
      set
      {
        // With no model the assignment is ignored and nothing is marked modified.
        if (MinorDifferencesSet != null)
        {
          MinorDifferencesSet.Description = value;
          minorDifferencesSetsViewModel.IsModified = true;

          OnPropertyChanged("Description");
        }
      }
    }
    #endregion

    #region View Model properties
    private ObservableCollection<AutosarPropertyViewModel> autosarProperties;
    public ObservableCollection<AutosarPropertyViewModel> AutosarProperties
    {
      get { return autosarProperties; }
      set
      {
        autosarProperties = value;
        OnPropertyChanged("AutosarProperties");
      }
    }
    /// <summary>
    /// Serves as the row selection: the add command replaces it with the new row, and the remove
    /// command deletes every row it holds.
    /// </summary>
    private ObservableCollection<AutosarPropertyViewModel> selectedAutosarPropertiesForDeletion;
    public ObservableCollection<AutosarPropertyViewModel> SelectedAutosarPropertiesForDeletion
    {
      get { return selectedAutosarPropertiesForDeletion; }
      set
      {
        selectedAutosarPropertiesForDeletion = value;
        OnPropertyChanged("SelectedAutosarPropertiesForDeletion");
      }
    }
    #endregion

    private readonly MinorDifferencesSetsViewModel minorDifferencesSetsViewModel;


    #region Commands

    #region Add autosar property command

    private ICommand addAutosarPropertyCommand;

    public ICommand AddAutosarPropertyCommand
    {
      get { return addAutosarPropertyCommand ?? (addAutosarPropertyCommand = new DelegateCommand(AddAutosarProperty)); }
    }

    private void AddAutosarProperty()
    {
      // New rows start with an empty value, and the parent drops empty values when it builds the
      // saved model, so a row that is never filled in is not persisted.
      var autosarPropertyViewModel = new AutosarPropertyViewModel(minorDifferencesSetsViewModel, string.Empty);

      AutosarProperties.Add(autosarPropertyViewModel);

      // select new element
      selectedAutosarPropertiesForDeletion.Clear();
      selectedAutosarPropertiesForDeletion.Add(autosarPropertyViewModel);

      minorDifferencesSetsViewModel.IsModified = true;

      OnPropertyChanged("AutosarProperties");
      OnPropertyChanged("SelectedAutosarPropertiesForDeletion");
    }
    #endregion

    #region Remove value command

    private ICommand removeAutosarPropertyCommand;

    public ICommand RemoveAutosarPropertyCommand
    {
      get { return removeAutosarPropertyCommand ?? (removeAutosarPropertyCommand = new DelegateCommand(RemoveAutosarProperty, CanRemoveAutosarProperty)); }
    }

    private bool CanRemoveAutosarProperty()
    {
      return selectedAutosarPropertiesForDeletion != null && (selectedAutosarPropertiesForDeletion.Count > 0);
    }

    private void RemoveAutosarProperty()
    {
      if (!CanRemoveAutosarProperty()) return;

      // get pos for next sel item
      var pos = AutosarProperties.IndexOf(selectedAutosarPropertiesForDeletion[0]);

      // The position of the first selected item is taken before removal and decides the next
      // selection; the loop walks a copy of the selection.
      foreach (var selectedObject in selectedAutosarPropertiesForDeletion.ToList())
      {
        AutosarProperties.Remove(selectedObject);
      }

      selectedAutosarPropertiesForDeletion.Clear();

      // Selects the row that moved into the freed position, or the last row if that position is
      // now past the end, or the only remaining row; with no rows left nothing is selected.
      // Example: rows [a, b, c, d] with b selected give pos 1 and leave [a, c, d], so c is
      // selected; with d selected, pos 3 equals the new count, so c, the last row, is selected.
      if (AutosarProperties.Count > 1 && pos < AutosarProperties.Count)
      {
        selectedAutosarPropertiesForDeletion.Add(AutosarProperties[pos]);
      }
      // add selection at last
      else if (AutosarProperties.Count > 1 && pos >= AutosarProperties.Count)
      {
        selectedAutosarPropertiesForDeletion.Add(AutosarProperties[AutosarProperties.Count - 1]);
      }
      else if (AutosarProperties.Count == 1)
      {
        selectedAutosarPropertiesForDeletion.Add(AutosarProperties[0]);
      }

      minorDifferencesSetsViewModel.IsModified = true;

      OnPropertyChanged("SelectedAutosarPropertiesForDeletion");
      OnPropertyChanged("AutosarProperties");
    }
    #endregion
    #endregion
  }
}
