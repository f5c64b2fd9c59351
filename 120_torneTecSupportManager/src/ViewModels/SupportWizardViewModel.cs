/*
 * View model for the support wizard page. It binds commands to selection presets and to saving,
 * and mirrors the SupportManager's information groups into an observable collection shown through
 * InformationGroups. Setting SupportManager, which the constructor does from the Prism container,
 * refills that collection and applies the basic preset. SaveInformation asks for confirmation when
 * non-basic items are selected and suggests a file name from the current selection. It then runs
 * SupportManager.SaveInformation on a BackgroundWorker, with the wait cursor and status bar shown
 * until the work completes.
 */
using Prism.Commands;
using Prism.Ioc;
using torneTec.InstallationManager.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using torneTec.SupportManager.Interfaces;
using torneTec.SupportManager.Misc;
using torneTec.SupportManager.Properties;
using torneTec.SessionManager;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using torneTec.Common.MessageLogAccess;
using System.Windows.Input;
using System.Windows.Data;

namespace torneTec.SupportManager.ViewModels
{
  /// <summary>
  /// This class holds the view model objects for the Support Wizard Activities page.
  /// </summary>
  public class SupportWizardViewModel
  {
    private SupportManager supportManager;
    /// <summary>
    /// Mirror of SupportManager.InformationGroups that InformationGroups wraps;
    /// UpdateInnerCollection refills it.
    /// </summary>
    private ObservableCollection<ISupportInformationGroup> innerSupportInformationGroupCollection = new ObservableCollection<ISupportInformationGroup>();

    public SupportWizardViewModel()
    {
      SaveInformationCommand = new DelegateCommand(new Action(SaveInformation));

      CheckBasicCommand = new DelegateCommand(new Action(SelectBasicInformation));
      CheckExtendedCommand = new DelegateCommand(new Action(SelectExtendedInformation));

      SelectAllCommand = new DelegateCommand(new Action(SelectAllInformation));
      DeselectAllCommand = new DelegateCommand(new Action(DeselectAllInformation));

      // The view must exist before SupportManager is set, since that setter fills the collection
      // it wraps and applies the basic preset.
      InformationGroups = new ListCollectionView(innerSupportInformationGroupCollection);

      SupportManager = ContainerLocator.Current.Resolve<SupportManager>();
    }

    private void Initialize()
    {
      UpdateInnerCollection();
      SelectBasicInformation();
    }

    /// <summary>
    /// Gets or sets the SupportManager.
    /// </summary>
    public SupportManager SupportManager
    {
      get
      {
        return supportManager;
      }
      set
      {
        // Every assignment refills the mirrored groups and resets the selection to the basic
        // preset.
        supportManager = value;
        Initialize();
      }
    }

    /// <summary>
    /// Gets the page title.
    /// </summary>
    public string Title
    {
      get
      {
        return "Diagnostics";
      }
    }

    /// <summary>
    /// Gets the long description displayed besides the wizard.
    /// </summary>
    public string LongDescription
    {
      get
      {
        return Properties.Resources.SupportWizardViewModel_LongDescription;
      }
    }

    /// <summary>
    /// Gets the image displayed besides the wizard.
    /// </summary>
    public System.Windows.Media.Imaging.BitmapSource Image
    {
      get
      {
        return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(Properties.Resources.performance.GetHbitmap(),
                  IntPtr.Zero,
                  System.Windows.Int32Rect.Empty,
                  System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
      }
    }

    /// <summary>
    /// Gets the SaveInformation command.
    /// </summary>
    public ICommand SaveInformationCommand { get; }

    /// <summary>
    /// Gets the CheckBasic command.
    /// </summary>
    public ICommand CheckBasicCommand { get; }

    /// <summary>
    /// Gets the CheckExtended command.
    /// </summary>
    public ICommand CheckExtendedCommand { get; }

    /// <summary>
    /// Gets the SelectAll command.
    /// </summary>
    public ICommand SelectAllCommand { get; }

    /// <summary>
    /// Gets the collection of information groups available in the data grid.
    /// </summary>
    public ICollectionView InformationGroups { get; }

    /// <summary>
    /// Gets the DeselectAll command.
    /// </summary>
    public ICommand DeselectAllCommand { get; }

    /// <summary>
    /// Generates a meaningful file name for saving information.
    /// </summary>
    /// <returns>The suggested name for the support information file.</returns>
    private string GenerateFileName()
    {
      string fileName = string.Empty;

      try
      {
        // basis for computing name suffix part
        bool allIsSelected = true;
        bool basicExtendedIsSelected = true;
        bool basicIsSelected = true;

        // Flags start true and are cleared by what is found. An unselected General group clears
        // all three and stops the scan, and an unselected Extended group rules out All and
        // BasicExtended. In other groups, an unselected group rules out All, an unselected basic
        // item rules out all three, and a selected non-basic item rules out Basic and
        // BasicExtended. A null IsSelected counts as unselected.
        foreach (var group in innerSupportInformationGroupCollection)
        {
          if (group is GeneralSupportInformation)
          {
            if (group.IsSelected.HasValue && group.IsSelected.Value)
            {
              continue;
            }

            // General SI not selected -> no basic and "Basic+Extended" mode was selected at the beginning
            basicIsSelected = false;
            basicExtendedIsSelected = false;
            allIsSelected = false;
            break;
          }
          else if (group is ExtendedGeneralSupportInformation)
          {
            if (group.IsSelected.HasValue && group.IsSelected.Value)
            {
              continue;
            }

            // ExtendedGeneral SI not selected -> no "Basic+Extended" mode was selected at the beginning
            basicExtendedIsSelected = false;
            allIsSelected = false;
          }
          else
          {
            if (!group.IsSelected.HasValue || !group.IsSelected.Value)
            {
              allIsSelected = false;
            }

            foreach (var category in group.Categories)
            {
              foreach (var info in category.SupportInformations)
              {
                // check only ISI wrapper categories
                if (info.IsBasicInformation)
                {
                  if (info.IsSelected.HasValue && info.IsSelected.Value)
                  {
                    continue;
                  }

                  // ISI not selected -> no basic and "Basic+Extended" mode was selected at the beginning
                  basicIsSelected = false;
                  basicExtendedIsSelected = false;
                  allIsSelected = false;
                }
                else
                {
                  if (!info.IsSelected.HasValue || !info.IsSelected.Value)
                  {
                    continue;
                  }

                  // ESI is selected -> no basic mode was selected at the beginning
                  basicIsSelected = false;
                  basicExtendedIsSelected = false;
                }
              }
            }
          }
        }

        // set the suffix name part
        // first consider the "clear" modes
        string mode = "Custom";
        // All wins over BasicExtended, then Basic. For example, General and every basic item
        // selected, Extended unselected and no non-basic item selected give Basic. A selected
        // non-basic item gives Custom unless everything is selected.
        if (allIsSelected)
        {
          mode = "All";
        }
        else if (basicExtendedIsSelected)
        {
          mode = "BasicExtended";
        }
        else if (basicIsSelected)
        {
          mode = "Basic";
        }

        var dateTime = DateTime.Now;

        // suggested name e.g. "DS_Diag_2024-11-19_05_18_Basic"
        fileName = @"DS_Diag_" + dateTime.ToString("yyyy-MM-dd_HH_mm") + @"_" + mode;
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "GenerateFileName");
      }

      // On any error the empty name is returned and the dialog opens without a suggestion.
      return fileName;
    }

    /// <summary>
    /// Saves all information as a zip file.
    /// </summary>
    private void SaveInformation()
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "SaveInformation");

        // Returns false only when the user cancels the warning about non-basic items.
        if (WarnLongTermOperation())
        {
          SaveFileDialog dialog = new SaveFileDialog();

          dialog.Filter = Resources.SupView_ZipFilesFilter;

          // get the last used path
          try
          {
            // The folder of the last saved file is offered again if it still exists; a failure
            // here is logged and the dialog opens without an initial folder.
            var lastPath = Properties.Settings.Default.LastSupportInfoPath;

            if (!string.IsNullOrEmpty(lastPath))
            {
              var directory = Path.GetDirectoryName(lastPath);

              if (Directory.Exists(directory))
              {
                dialog.InitialDirectory = directory;
              }
            }
          }
          catch (Exception ex)
          {
            SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "SaveInformation");
          }

          dialog.FileName = GenerateFileName();

          bool? result = dialog.ShowDialog();
          if (result == true)
          {
            // Stored before saving starts, so even a failed save sets the folder for the next
            // dialog.
            Properties.Settings.Default.LastSupportInfoPath = dialog.FileName;
            Properties.Settings.Default.Save();

            StartProgressBar(Resources.SupView_CollectingInformation, Resources.SupView_PleaseWaint);

            var backgroundWorker = new BackgroundWorker
            {
              WorkerReportsProgress = true
            };

            // Copied to a local so both handlers use the chosen name.
            var saveInformationFileName = dialog.FileName;

            // Runs on a worker thread; an exception here arrives as args.Error in the completed
            // handler rather than in the catch below.
            backgroundWorker.DoWork += (_, _) =>
            {
              supportManager.SaveInformation(saveInformationFileName);
            };

            backgroundWorker.RunWorkerCompleted += (_, args) =>
            {
              // The completed handler runs on the UI thread when the worker is started from it, so
              // the cursor and status bar can be reset here.
              StopProgressBar(null);

              if (args.Error != null)
              {
                SessionManagerLogging.WriteExceptionLogEntry(true, String.Format("Failed saving support information to file: {0}", saveInformationFileName), args.Error);
                MessageHandler.WriteToLogAndDisplay(String.Format(Resources.SupView_FailedToSaveFile, saveInformationFileName), Resources.IM_CaptionInstallationManager, MessageBoxButton.OK, MessageBoxImage.Error, true);
              }
              else
              {                
                // On success Explorer opens with the saved file selected.
                Process.Start("explorer.exe", $"/select,\"{saveInformationFileName}\"");
              }
            };

            backgroundWorker.RunWorkerAsync();
          }
        }

        // Logged without waiting for the worker, so it precedes the end of the save.
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "SaveInformation");

      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "SaveInformation");
      }
    }

    /// <summary>
    /// Returns TRUE if the collection of selected information contains non-basic information, otherwise returns FALSE.
    /// </summary>
    /// <returns>TRUE or FALSE</returns>
    private bool WarnLongTermOperation()
    {
      try
      {
        foreach (var item in this.SupportManager.InformationGroups)
        {
          foreach (var subItem in item.Categories)
          {
            foreach (var collectionInfoWrapper in subItem.SupportInformations)
            {
              // The first selected non-basic item triggers the OK/Cancel prompt and its answer is
              // returned; no such item, or an error, gives true so saving goes ahead.
              if (collectionInfoWrapper.IsSelected.GetValueOrDefault() && !collectionInfoWrapper.IsBasicInformation)
              {
                return MessageHandler.WriteToLogAndDisplay(Properties.Resources.SupView_Msg_ConfirmCollection, Properties.Resources.IM_CaptionInstallationManager, MessageBoxButton.OKCancel, MessageBoxImage.Warning, false) == MessageBoxResult.OK;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "WarnLongTermOperation");
      }

      return true;
    }

    /// <summary>
    /// Updates the inner collection of information groups.
    /// </summary>
    private void UpdateInnerCollection()
    {
      // Cleared first so repeated SupportManager assignments don't duplicate groups.
      innerSupportInformationGroupCollection.Clear();
      innerSupportInformationGroupCollection.AddRange(this.SupportManager.InformationGroups);
    }

    /// <summary>
    /// Selects the basic information.
    /// </summary>
    private void SelectBasicInformation()
    {
      try
      {
        foreach (var informationGroup in this.SupportManager.InformationGroups)
        {
          // Each group is deselected before its basic items are selected, so earlier choices don't
          // survive the preset.
          informationGroup.IsSelected = false;
          informationGroup.SelectBasicInformation();
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "SelectBasicInformation");
      }
    }

    /// <summary>
    /// Selects the extended information.
    /// </summary>
    private void SelectExtendedInformation()
    {
      try
      {
        foreach (var informationGroup in this.SupportManager.InformationGroups)
        {
          informationGroup.IsSelected = false;
          informationGroup.SelectBasicInformation();

          // The extended preset is the basic preset plus the whole
          // ExtendedGeneralSupportInformation group.
          if (informationGroup is ExtendedGeneralSupportInformation)
          {
            informationGroup.IsSelected = true;
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "SelectExtendedInformation");
      }
    }

    /// <summary>
    /// Selects all information.
    /// </summary>
    private void SelectAllInformation()
    {
      try
      {
        // Walks the mirrored view, which UpdateInnerCollection filled from
        // SupportManager.InformationGroups.
        foreach (ISupportInformationGroup informationGroup in InformationGroups)
        {
          informationGroup.IsSelected = true;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "SelectAllInformation");
      }
    }

    /// <summary>
    /// Deselects all information.
    /// </summary>
    private void DeselectAllInformation()
    {
      try
      {
        foreach (ISupportInformationGroup informationGroup in InformationGroups)
        {
          informationGroup.IsSelected = false;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "DeselectAllInformation");
      }
    }

    internal void StopProgressBar(string statusText)
    {
      try
      {
        // The status bar is resolved from the container on each call; when none is returned only
        // the cursor is reset.
        IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();
        if (statusBar != null)
        {
          statusBar.OnFinishedLongRunningTask();
          statusBar.Clear();
        }
        Mouse.OverrideCursor = null;
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "StopProgressBar");
      }
    }

    internal void StartProgressBar(string info, string additionalInfo)
    {
      try
      {
        // The wait cursor is set first, so it shows even if the status bar can't be resolved.
        Mouse.OverrideCursor = Cursors.Wait;

        // update the status bar
        IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();
        if (statusBar != null)
        {
          statusBar.IsHighlighted = true;
          statusBar.OnStartLongRunningTask(true);
          // add the new info
          statusBar.AddInfo(info, additionalInfo);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "StartProgressBar");
      }
    }
  }
}
