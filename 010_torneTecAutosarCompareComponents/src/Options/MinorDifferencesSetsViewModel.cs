/*
 * Edits the list of minor differences sets on an options page and stores it through
 * ComparatorOptions. A placeholder set sits at index 0 of the backing collection. The default-set
 * picker shows it as "<None>", while MinorDifferencesSets, export and the saved model skip it. The
 * stored default is an index into the list without the placeholder, with -1 for none, so the
 * constructor, the default setter and the delete command convert between the two numberings. Sets
 * are loaded from AutosarCompareSettings at construction or from an imported XML file, and
 * SaveChanges or export turns them back into that model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Exceptions;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.AutosarCompare.UICore.ViewModels;

using DevExpress.Mvvm;
using Microsoft.Win32;
using torneTec.AutosarCompare.Components.Comparator.Messages;
using torneTec.AutosarCompare.Components.Comparator.Properties;

namespace torneTec.AutosarCompare.Components.Comparator.Options
{
  public class MinorDifferencesSetsViewModel : OptionsViewModel
  {
    /// <summary>
    /// Invoked after SaveChanges has written the options; may be null.
    /// </summary>
    private readonly Action savedChangesCallback;

    private readonly ObservableCollection<MinorDifferencesSetViewModel> minorDifferencesSets;
    private MinorDifferencesSetViewModel selectedMinorDiffsSet;

    /// <summary>
    /// Saved default index in the list without the placeholder; -1 means no default.
    /// </summary>
    private long defaultMinorDifferencesSet;
    private MinorDifferencesSetViewModel selectedDefaultMinorDifferencesSet;

    #region Constructor

    public MinorDifferencesSetsViewModel(AutosarCompareSettings autosarCompareSettings,
                                         Action savedChangesCallback)
    {
      this.savedChangesCallback = savedChangesCallback;

      IsModified = false;
      IsChangeAllowed = true;

      // first element will be empty per definition; hidden to the user
      minorDifferencesSets = new ObservableCollection<MinorDifferencesSetViewModel> { MinorDifferencesSetViewModel.Empty() };

      CreateViewModelsFromModel(autosarCompareSettings);
      // The placeholder is skipped when picking the first selection. With no stored sets a fresh,
      // unnamed-numbered set is added to the list and shown.
      if (minorDifferencesSets.Count == 1)
        minorDifferencesSets.Add(new MinorDifferencesSetViewModel(this, GetNextFreeMinorDiffsSetName(), string.Empty));
      SelectedMinorDifferencesSet = minorDifferencesSets.Skip(1).FirstOrDefault();

      // The stored index is shifted by one to step over the placeholder, and -1 selects the
      // placeholder itself. Example: a stored 0 picks DefaultMinorDifferencesSets[1], the first
      // real set. The backing field is still null here, so this assignment does not set
      // IsModified.
      DefaultMinorDifferencesSet = ComparatorOptions.DefaultMinorDifferencesSetIndex.Value != -1L ? DefaultMinorDifferencesSets[(int)ComparatorOptions.DefaultMinorDifferencesSetIndex.Value + 1] : DefaultMinorDifferencesSets[0];
    }

    #endregion

    #region Properties

    public ObservableCollection<MinorDifferencesSetViewModel> MinorDifferencesSets
    {
      get
      {
        // Returns a new copy on each read. Adding to the result changes nothing, and bindings only
        // see new or removed sets when a change to MinorDifferencesSets is raised.
        var minorDiffsSets = new ObservableCollection<MinorDifferencesSetViewModel>(minorDifferencesSets.Skip(1).ToList());
        return minorDiffsSets;
      }
    }

    public MinorDifferencesSetViewModel SelectedMinorDifferencesSet
    {
      get
      {
        return selectedMinorDiffsSet;
      }
      set
      {
        if (value != selectedMinorDiffsSet)
        {
          selectedMinorDiffsSet = value;
          OnPropertyChanged("SelectedMinorDifferencesSet");
          OnPropertyChanged("IsConfigurationEnabled");
        }
      }
    }

    public ObservableCollection<MinorDifferencesSetViewModel> DefaultMinorDifferencesSets
    {
      get
      {
        // Returns the backing collection itself, placeholder included, so the default picker can
        // offer "<None>".
        return minorDifferencesSets;
      }
    }

    public MinorDifferencesSetViewModel DefaultMinorDifferencesSet
    {
      get { return selectedDefaultMinorDifferencesSet; }
      set
      {
        if (value != selectedDefaultMinorDifferencesSet)
        {
          // The first assignment, made by the constructor, leaves IsModified alone; later changes
          // mark the page modified.
          if (selectedDefaultMinorDifferencesSet != null) IsModified = true;
          selectedDefaultMinorDifferencesSet = value;
          // Index in the list without the placeholder: with [<None>, A, B], choosing B stores 1
          // and choosing <None> stores -1.
          defaultMinorDifferencesSet = MinorDifferencesSets.IndexOf(selectedDefaultMinorDifferencesSet);

          OnPropertyChanged("DefaultMinorDifferencesSet");
        }
      }
    }



    private bool isChangeAllowed;
    public bool IsChangeAllowed
    {
      get { return isChangeAllowed; }
      set
      {
        isChangeAllowed = value;
        OnPropertyChanged("IsChangeAllowed");
      }
    }

    #endregion


    #region Utility methods

    internal string GetNextFreeMinorDiffsSetName()
    {
      var newName = Resources.MinorDiffSetStandardName;
      var done = false;
      var counter = 1;

      // Tries the standard name first, then appends " 1", " 2" and so on until no set uses it. If
      // the standard name and the one ending in " 1" are both taken, the one ending in " 2" is
      // returned. The comparison is case-sensitive.
      if (!minorDifferencesSets.Any(mds => newName.Equals(mds.Name, StringComparison.InvariantCulture)))
        done = true;

      while (!done)
      {
        var helperName = newName + " " + counter;
        if (minorDifferencesSets.Any(mds => helperName.Equals(mds.Name, StringComparison.InvariantCulture)))
          counter++;
        else
        {
          done = true;
          newName = helperName;
        }
      }

      return newName;
    }

    /// <summary>
    /// Checks if a configuration name is already used
    /// </summary>
    /// <param name="name">Name to be checked</param>
    /// <returns>True if the name is valid, false if the name already exists</returns>
    internal bool IsConfigNameUnique(string name)
    {
      // A count of one is accepted because the Name setter stores the new name before asking, so
      // the set being renamed counts itself. The placeholder is included, so "<None>" counts as
      // taken.
      return minorDifferencesSets.Count(mds => mds.Name != null && mds.Name.Equals(name, StringComparison.InvariantCulture)) <= 1;
    }

    /// <summary>
    /// Gets whether the configuration fields are enabled or disabled
    /// </summary>
    public bool IsConfigurationEnabled
    {
      get
      {
        return minorDifferencesSets.Count > 0 && SelectedMinorDifferencesSet != null;
      }
    }


    public override bool Validate()
    {
      // Stops at the first set or property row that has errors; the page's own errors are checked
      // last.
      foreach (var minorDifferencesSetViewModel in MinorDifferencesSets)
      {
        if (minorDifferencesSetViewModel.ErrorCount != 0)
          return false;

        foreach (var autosarPropertyViewModel in minorDifferencesSetViewModel.AutosarProperties)
        {
          if (autosarPropertyViewModel.ErrorCount != 0)
            return false;
        }
      }
      return ErrorCount == 0;
    }
    #endregion

    #region Implementation of OptionsViewModel

    public override string Title
    {
      get { return Resources.MinorDifferencesOptionTitle; }
    }

    public override void SaveChanges()
    {
      // CreateModelFromViewModels leaves out the placeholder, and the default index is saved in
      // the same placeholder-free numbering.
      ComparatorOptions.AutosarCompareSettings.Value = CreateModelFromViewModels();
      ComparatorOptions.DefaultMinorDifferencesSetIndex.Value = defaultMinorDifferencesSet;

      IsModified = false;

      savedChangesCallback?.Invoke();
    }

    public override void ShowHelp()
    {
      AppEnvironment.ShowHelp(AppModules.Components.Comparator, HelpContexts.MinorDifferencesOptions);
    }

    public override void OnClosing()
    {
    }

    #endregion

    #region Commands

    #region New minor differences set command

    private ICommand newMinorDiffsSetCommand;

    public ICommand NewMinorDiffsSetCommand
    {
      get { return newMinorDiffsSetCommand ?? (newMinorDiffsSetCommand = new DelegateCommand(NewMinorDiffsSet)); }
    }

    private void NewMinorDiffsSet()
    {
      var minorDifferencesSetViewModel = new MinorDifferencesSetViewModel(this, GetNextFreeMinorDiffsSetName(), string.Empty);

      minorDifferencesSets.Add(minorDifferencesSetViewModel);
      // The field is assigned directly, bypassing the setter, so the change notifications are
      // raised by hand below.
      selectedMinorDiffsSet = minorDifferencesSetViewModel;
      IsModified = true;

      OnPropertyChanged("SelectedMinorDifferencesSet");
      OnPropertyChanged("MinorDifferencesSets");
      OnPropertyChanged("IsConfigurationEnabled");
    }

    #endregion

    #region Delete minor differences set command

    private ICommand deleteMinorDiffsSetCommand;

    public ICommand DeleteMinorDiffsSetCommand
    {
      get { return deleteMinorDiffsSetCommand ?? (deleteMinorDiffsSetCommand = new DelegateCommand(DeleteMinorDiffsSet)); }
    }

    private void DeleteMinorDiffsSet()
    {
      // get pos for next sel item
      var pos = minorDifferencesSets.IndexOf(selectedMinorDiffsSet);
      // Both positions are taken in the full list, with the placeholder at 0, before the removal
      // shifts the indices.
      var defaultPos = minorDifferencesSets.IndexOf(selectedDefaultMinorDifferencesSet);

      minorDifferencesSets.Remove(selectedMinorDiffsSet);

      // After removal, the set that followed the deleted one now sits at pos. Past the end, the
      // last remaining set is chosen, and with no real set left nothing is selected. Example: in
      // [<None>, A, B], deleting B (pos 2) leaves two entries, so A, the last one, is selected.
      if (pos >= 0 && minorDifferencesSets.Count > pos)
      {
        SelectedMinorDifferencesSet = minorDifferencesSets[pos];
      }
      else if (MinorDifferencesSets.Any())
      {
        SelectedMinorDifferencesSet = minorDifferencesSets.Last();
      }
      else
        SelectedMinorDifferencesSet = null;

      // Keeps the saved default pointing at the same set. Deleting a set before it lowers its
      // index by one, and deleting the default itself resets it to none and to the placeholder,
      // assigned through the field. Example: in [<None>, A, B, C] with C as default (saved 2),
      // deleting A gives saved 1, which is C's place in [B, C].
      if (pos >= 0 && pos < defaultPos) defaultMinorDifferencesSet--;
      else if (pos == defaultPos)
      {
        defaultMinorDifferencesSet = -1L;
        selectedDefaultMinorDifferencesSet = minorDifferencesSets[0];
      }

      IsModified = true;
      OnPropertyChanged("IsModified");
      OnPropertyChanged("SelectedMinorDifferencesSet");
      OnPropertyChanged("DefaultMinorDifferencesSet");
      OnPropertyChanged("MinorDifferencesSets");
      OnPropertyChanged("IsConfigurationEnabled");
    }
    #endregion

    #region Import minor differences configuration

    private ICommand importMinorDiffsSetCommand;

    public ICommand ImportMinorDiffsSetCommand
    {
      get { return importMinorDiffsSetCommand ?? (importMinorDiffsSetCommand = new DelegateCommand(ImportMinorDiffsSet)); }
    }

    private void ImportMinorDiffsSet()
    {
      // ShowDialog returns a nullable bool, and any result other than true skips the import.
      OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "XML files (*.xml) | *.xml" };

      // get path and import
      if (openFileDialog.ShowDialog().GetValueOrDefault())
        ReadMinorDiffsSetFile(openFileDialog.FileName);
    }

    internal void ReadMinorDiffsSetFile(string fileName)
    {
      // import file
      try
      {
        // Imported sets are appended after the existing ones, and sets whose names already exist
        // are skipped. The first added set becomes the selection only when nothing is selected.
        var viewModels = CreateViewModelsFromModel(AutosarCompareSettings.ValidateAndLoadFromFile(fileName));

        if (selectedMinorDiffsSet == null && viewModels.Count > 0)
        {
          selectedMinorDiffsSet = viewModels[0];
        }

        IsModified = true;

        OnPropertyChanged("MinorDifferencesSets");
        OnPropertyChanged("SelectedMinorDifferencesSet");
        OnPropertyChanged("IsConfigurationEnabled");
      }
      catch (AppException exception)
      {
        // Load failures surface as AppException and are shown to the user; other exceptions pass
        // on to the caller.
        exception.AppMessage.Submit().Display();
      }
    }

    #endregion


    #region Export minor differences configuration

    private ICommand exportMinorDiffsSetCommand;

    public ICommand ExportMinorDiffsSetCommand
    {
      get { return exportMinorDiffsSetCommand ?? (exportMinorDiffsSetCommand = new DelegateCommand(ExportMinorDiffsSet)); }
    }

    private void ExportMinorDiffsSet()
    {
      if (minorDifferencesSets.Count == 0)
        return;

      SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "XML files (*.xml) | *.xml" };

      // get path and export
      if (saveFileDialog.ShowDialog().GetValueOrDefault())
        WriteMinorDiffsSetFile(saveFileDialog.FileName);
    }

    internal void WriteMinorDiffsSetFile(string fileName)
    {
      // export file
      try
      {
        // Only these three exception types become a save-file message; any other exception
        // propagates to the caller.
        var autosarCompareSettings = CreateModelFromViewModels();
        autosarCompareSettings.SaveToFile(fileName);
      }
      catch (InvalidOperationException ioEx)
      {
        new SaveFileExceptionImpl(fileName, ioEx.Message, ioEx).AppMessage.Submit().Display();
      }
      catch (System.IO.IOException ioEx)
      {
        new SaveFileExceptionImpl(fileName, ioEx.Message, ioEx).AppMessage.Submit().Display();
      }
      catch (UnauthorizedAccessException uEx)
      {
        new SaveFileExceptionImpl(fileName, uEx.Message, uEx).AppMessage.Submit().Display();
      }
    }
    #endregion
    #endregion

    #region CreateViewModelFromModel/CreateModelFromViewModel
    private IList<MinorDifferencesSetViewModel> CreateViewModelsFromModel(AutosarCompareSettings autosarCompareSettings)
    {
      // Returns only the sets actually added to the collection. A stored set with a null or empty
      // name shows a message and is dropped. A name already present is dropped silently; it is
      // compared case-sensitively, placeholder included. Any other set becomes a view model.
      IList<MinorDifferencesSetViewModel> addedMinorDiffsSetViewModels = new List<MinorDifferencesSetViewModel>();
      foreach (var importedMinorDifferencesSet in autosarCompareSettings.MinorDifferencesSets)
      {
        if (importedMinorDifferencesSet.Name == null || importedMinorDifferencesSet.Name.Equals(string.Empty))
        {
          ComparatorMessages.SettingsNameMissing().Submit().Display();
        }
        else if (!minorDifferencesSets.Any(mds => mds.Name.Equals(importedMinorDifferencesSet.Name)))
        {
          var minorDifferencesSetViewModel = new MinorDifferencesSetViewModel(this, importedMinorDifferencesSet.Name,
                                                                              importedMinorDifferencesSet.Description);
          foreach (var autosarProperty in importedMinorDifferencesSet.AutosarProperties)
          {
            // Values that AutosarMetaData does not recognise as property names are reported
            // through a submitted message and left out of the set.
            if (!AutosarMetaData.Instance.IsPropertyName(autosarProperty.Value))
            {
              ComparatorMessages.AutosarPropertyInvalid(new MessageParameter(autosarProperty.Value)).Submit();
            }
            else
              minorDifferencesSetViewModel.AutosarProperties
                                          .Add(new AutosarPropertyViewModel(this, autosarProperty.Value));
          }

          minorDifferencesSets.Add(minorDifferencesSetViewModel);
          addedMinorDiffsSetViewModels.Add(minorDifferencesSetViewModel);
        }
      }
      return addedMinorDiffsSetViewModels;
    }

    private AutosarCompareSettings CreateModelFromViewModels()
    {
      var autosarCompareSettings = new AutosarCompareSettings();
      foreach (var minorDifferencesSetViewModel in minorDifferencesSets.Skip(1))
      {
        var minorDifferencesSet = new MinorDifferencesSet(minorDifferencesSetViewModel.Name);
        minorDifferencesSet.Description = minorDifferencesSetViewModel.Description;
        foreach (var autosarProperty in minorDifferencesSetViewModel.AutosarProperties)
        {
          // Rows with a null or empty value, such as freshly added blank rows, are not written.
          if (!string.IsNullOrEmpty(autosarProperty.AutosarPropertyValue))
          {
            var autosarPropertyName = new AutosarProperty
            {
              Value = autosarProperty.AutosarPropertyValue
            };
            minorDifferencesSet.AutosarProperties.Add(autosarPropertyName);
          }
        }
        autosarCompareSettings.MinorDifferencesSets.Add(minorDifferencesSet);
      }
      return autosarCompareSettings;
    }
    #endregion
  }
}
