/*
 * Shows the shared installation list through a per-instance ListCollectionView. Its grouping and
 * sorting are restored from Settings.Default at construction and written back after each sort
 * change. Clicking a DataGrid header goes from the event-args ConfigureSorting to the string
 * overload, which delegates to an extension on SortDescriptions, then SaveSettings. Selection
 * changes update the status bar and CurrentInstallation. ActivateRelease picks the installations
 * of a chosen release, taking only the newest inactive one per type unless that type allows
 * several. Saving a configuration can lead into LoadConfiguration, which applies a configuration
 * in the background and, on mismatch, reopens itself in compare mode.
 */
using torneTec.InstallationManager.Core.Properties;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Core.Views;
using torneTec.InstallationManager.Interfaces;
using torneTec.InstallationManager.ViewModels;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.Interfaces.Enums;
using Microsoft.Win32;
using Prism.Commands;
using Prism.Ioc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using static torneTec.InstallationManager.Types.ExtensionMethods;

namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// Represents a view model that provides installation details.
    /// </summary>
    public class InstallationsOverviewViewModel
        : InstallationsBaseViewModel
    {
        /// <summary>
        /// Each instance has its own view over the shared static collection, so grouping, sorting
        /// and the current item are per view, not per collection.
        /// </summary>
        private readonly System.Windows.Data.ListCollectionView installations;

        private readonly InstallationsVisisbilityViewModel installationVisibility = new();

        /// <summary>
        /// Allowed values for CurrentGrouping; except for "None", each is also used as the property
        /// name to group by.
        /// </summary>
        private readonly List<string> supportedGroupings;
        /// <summary>
        /// The current grouping name; ConfigureGrouping reads this field, not its argument, so it
        /// must be assigned before that call.
        /// </summary>
        private string currentGrouping;
        /// <summary>
        /// The item sort property other than the grouping column; it stays null until a sort is
        /// chosen or loaded from settings.
        /// </summary>
        private string currentSorting;

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationsOverviewViewModel"/> class.
        /// </summary>
        public InstallationsOverviewViewModel()
            : base()
        {
            // A new ListCollectionView selects its first item; resetting to none before the
            // handler is attached makes the later move to position 0 raise CurrentChanged and fill
            // the status bar.
            this.installations = new System.Windows.Data.ListCollectionView(InnerCollection);
            this.installations.MoveCurrentTo(null);

            this.SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(this.ConfigureSorting);
            this.ConfigureInstallationVisibilityCommand = new DelegateCommand(this.ConfigureInstallationVisibility);
            // ObservesCanExecute makes Prism re-evaluate CanExecute when a PropertyChanged for
            // IsActivateReleaseAllowed is raised.
            this.ActivateReleaseCommand = new DelegateCommand(this.ActivateRelease)
                .ObservesCanExecute(() => this.IsActivateReleaseAllowed);
            this.LoadConfigurationCommand = new DelegateCommand(this.LoadConfiguration);
            this.SaveConfigurationCommand = new DelegateCommand(this.SaveConfiguration);

            this.installations.CurrentChanged += this.InstallationsOnCurrentChanged;
            this.supportedGroupings = new List<string>() { "None", "Type", "Release", "State" };
            // Default grouping; LoadSettings replaces it when a supported saved grouping exists.
            this.currentGrouping = "Type";

            // Sorting is restored before the first item is selected, so position 0 is the first
            // item in sorted order.
            this.LoadSettings();
            if (this.installations.Count > 0)
            {
                this.installations.MoveCurrentToPosition(0);
            }
        }

        /// <summary>
        /// Gets the View title.
        /// </summary>
        public string Title => "Installations";

        public Visibility CustomTabItemHeaderVisibility => Visibility.Visible;

        public string LongDescription => Properties.Resources.InstallationsViewModel_LongDescription;

        public string LongDescriptionAvailableUpdates => "Displays information about available software updates like patches for the selected installation.";

        public string LongDescriptionProducts => "Displays all products of the selected installation. For each product, information about installed patches and hotfixes is displayed. Also displayed is the current state of the encrypted parts and whether decryption is required to start the product";

        public string LongDescriptionExtensions => "Displays all product extensions provided by the selected installation.";

        public string LongDescriptionMatlabIntegrations => "Displays information about MATLAB connections for the selected installation.";

        /// <summary>
        /// Gets the installation items.
        /// </summary>
        public System.ComponentModel.ICollectionView Installations => this.installations;

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public InstallationViewModel CurrentInstallation => this.installations.CurrentItem as InstallationViewModel;

        public List<string> SupportedGroupings
        {
            get => this.supportedGroupings;
        }

        public string CurrentGrouping
        {
            get => this.currentGrouping;

            // Unsupported values are ignored with no notification. Supported values set the field
            // first, regroup, then reapply the stored sort property with allowToggle false. Header
            // clicks pass true.
            set
            {
                if (this.SupportedGroupings.Contains(value))
                {
                    this.currentGrouping = value;
                    this.ConfigureGrouping(value);
                    this.ConfigureSorting(this.currentSorting, false);
                    this.OnPropertyChanged(nameof(this.CurrentGrouping));
                }
            }
        }

        /// <summary>
        /// Gets the sorting command.
        /// </summary>
        public System.Windows.Input.ICommand SortingCommand { get; }

        public System.Windows.Input.ICommand ConfigureInstallationVisibilityCommand { get; }

        public System.Windows.Input.ICommand ActivateReleaseCommand { get; }

        public System.Windows.Input.ICommand LoadConfigurationCommand { get; }

        public System.Windows.Input.ICommand SaveConfigurationCommand { get; }

        /// <summary>
        /// Gets the installation visibility settings.
        /// </summary>
        public InstallationsVisisbilityViewModel InstallationVisibility => this.installationVisibility;

        /// <summary>
        /// All three must hold: at least one installation, general write access, and no pending
        /// system reboot. The PreconditionRequest singleton is read on every evaluation.
        /// </summary>
        public bool IsActivateReleaseAllowed => InnerCollection.Any() && PreconditionRequest.Instance.HasGeneralWriteAccessRight && !PreconditionRequest.Instance.IsSystemRebootRequired;

        /// <summary>
        /// Depends only on user admin rights and is separate from IsActivateReleaseAllowed, which
        /// the command observes.
        /// </summary>
        public bool CanActivateRelease => PreconditionRequest.Instance.HasUserAdminRights;

        /// <summary>
        /// Uses the view's Count, the number of items in the view.
        /// </summary>
        public string InstallationsInfo => $"Installations: {this.installations.Count}";

        /// <summary>
        /// Clears all group descriptions, then adds one PropertyGroupDescription named after the
        /// grouping unless currentGrouping is "None". Failures are logged and not rethrown.
        /// </summary>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                if (this.SupportedGroupings.Contains(grouping))
                {
                    var descriptions = this.installations.GroupDescriptions;
                    if (descriptions != null)
                    {
                        descriptions.Clear();

                        // Compares the field, not the parameter, which is why callers assign
                        // currentGrouping before calling.
                        if (this.currentGrouping != "None")
                        {
                            descriptions.Add(new PropertyGroupDescription(grouping));
                        }
                    }
                }
            } catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(this.ConfigureGrouping));
            }
        }

        /// <summary>
        /// Passes the new property, the previous sort property and the grouping to the
        /// SortDescriptions extension. The result is persisted and "Sorting" is announced.
        /// Exceptions are logged only.
        /// </summary>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                installations.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, this.currentSorting, this.currentGrouping);
                // Sorting by the grouping column keeps the remembered item sort. For example, with
                // grouping "Type" and currentSorting "Release", a click on the Type header leaves
                // currentSorting as "Release".
                if (sortingProperty != this.currentGrouping)
                {
                    this.currentSorting = sortingProperty;
                }

                this.SaveSettings();
                this.OnPropertyChanged("Sorting");
            } catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(this.ConfigureSorting));
            }
        }

        /// <summary>
        /// Handles the DataGrid Sorting event with toggling allowed.
        /// </summary>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                string sortingProperty = args.Column.SortMemberPath;
                this.ConfigureSorting(sortingProperty, true);
                // Marking the event handled stops the DataGrid from applying its own sort over the
                // view's sort descriptions.
                args.Handled = true;
            } catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(this.ConfigureSorting));
            }
        }

        /// <summary>
        /// Rebuilds the sort descriptions from settings: the group sort goes in first, so it is the
        /// primary key, then the item sort. Directions are parsed case-insensitively and fall back
        /// to Ascending when parsing fails.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                installations.SortDescriptions.Clear();

                var sortingPropertyGrouping = Settings.Default.InstallationsViewModel_GroupSortName;
                if (SupportedGroupings.Contains(sortingPropertyGrouping))
                {
                    this.currentGrouping = sortingPropertyGrouping;
                    this.ConfigureGrouping(sortingPropertyGrouping);
                    if (System.Enum.TryParse(Settings.Default.InstallationsViewModel_GroupSortDirection, true, out System.ComponentModel.ListSortDirection direction))
                    {
                        SortDescription groupSorting = new SortDescription(sortingPropertyGrouping, direction);
                        installations.SortDescriptions.Add(groupSorting);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));

                        installations.SortDescriptions.Add(new SortDescription(sortingPropertyGrouping, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    // With no valid saved grouping, the default grouping from the constructor is
                    // applied, without a group sort description.
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));

                    this.ConfigureGrouping(this.CurrentGrouping);
                }

                var sortingProperty = Settings.Default.InstallationsViewModel_SortName;
                // A null or empty saved name means no item sort, and currentSorting stays null.
                if (!string.IsNullOrEmpty(sortingProperty))
                {
                    this.currentSorting = sortingProperty;
                    if (System.Enum.TryParse(Settings.Default.InstallationsViewModel_SortDirection, true, out System.ComponentModel.ListSortDirection direction))
                    {
                        SortDescription sorting = new SortDescription(sortingProperty, direction);
                        installations.SortDescriptions.Add(sorting);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));

                        installations.SortDescriptions.Add(new SortDescription(sortingProperty, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortName' found.", nameof(LoadSettings));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(this.LoadSettings));
            }
        }

        /// <summary>
        /// Writes the grouping, then looks at each sort description. The one on the grouping column
        /// gives the group direction, and any other sets the item sort name and direction, so with
        /// several the last one wins. Keys that are not matched keep their earlier saved values.
        /// Settings.Default.Save then persists them. Failures are logged.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.InstallationsViewModel_GroupSortName = this.CurrentGrouping;
                foreach(var sort in installations.SortDescriptions)
                {
                    if(sort.PropertyName == this.CurrentGrouping)
                    {
                        Settings.Default.InstallationsViewModel_GroupSortDirection = sort.Direction.ToString();
                    }
                    else
                    {
                        Settings.Default.InstallationsViewModel_SortName = sort.PropertyName;
                        Settings.Default.InstallationsViewModel_SortDirection = sort.Direction.ToString();
                    }
                }
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.SaveSettings));
            }
        }

        /// <summary>
        /// Fires when the view's current item moves; it refreshes the status bar and tells bindings
        /// that CurrentInstallation changed.
        /// </summary>
        private void InstallationsOnCurrentChanged(object sender, EventArgs eventArgs)
        {
            this.WriteToStatusBar();
            this.OnPropertyChanged(nameof(this.CurrentInstallation));
        }

        /// <summary>
        /// Opens a modal dialog whose DataContext is the visibility view model; nothing is read
        /// back after it closes.
        /// </summary>
        private void ConfigureInstallationVisibility()
        {
            try
            {
                ConfigureBooleanPropertiesDialog dl = new ConfigureBooleanPropertiesDialog()
                {
                    DataContext = this.InstallationVisibility
                };
                dl.ShowDialog();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, e, nameof(this.ConfigureInstallationVisibility));
            }
        }

        /// <summary>
        /// Proceeds only when CheckForRunningPrograms returns true and the release dialog returns
        /// true with a non-empty TargetRelease. Any exception is logged and not shown to the user.
        /// </summary>
        private void ActivateRelease()
        {
            try
            {
                if (UserInteraction.CheckForRunningPrograms())
                {
                    var dialog = new ChooseReleaseDialog(this)
                    {
                        Owner = Application.Current.MainWindow,
                    };

                    if (dialog.ShowDialog() == true)
                    {
                        if (string.IsNullOrEmpty(dialog.TargetRelease))
                        {
                            return;
                        }

                        List<InstallationViewModel> installationsToBeActivated = [];
                        List<InstallationViewModel> ignoredInstallations = [];

                        // Installations of the chosen release are grouped by type. For example, if
                        // type A allows only one and has inactive versions 2 and 1, version 2 is
                        // activated and version 1 is ignored. If version 2 is already active,
                        // neither is activated nor listed.
                        var candidates = InnerCollection.ToList().FindAll(item => item.Release == dialog.TargetRelease).GroupBy(item => item.WrappedItem.Type);
                        foreach (var candidatesGroup in candidates)
                        {
                            var sortedCandidates = candidatesGroup.ToList().OrderByDescending(item => item.WrappedItem.GetVersion()).ToList();
                            if (candidatesGroup.Key.CanActivateMultipleInstallationsInOneRelease())
                            {
                                // Types that allow several active installations in one release get
                                // all their inactive ones, and nothing is ignored.
                                installationsToBeActivated.AddRange(sortedCandidates.Where(installation => !installation.Active));
                            }
                            else
                            {
                                if (!sortedCandidates[0].Active)
                                {
                                    installationsToBeActivated.Add(sortedCandidates[0]);

                                    for (int i = 1; i < sortedCandidates.Count; i++)
                                    {
                                        if (!sortedCandidates[i].Active)
                                        {
                                            ignoredInstallations.Add(sortedCandidates[i]);
                                        }
                                    }
                                }
                            }
                        }

                        // Built before the confirmation because it is shown in two places: after
                        // confirming, or appended to the "nothing to activate" message.
                        string ignoredMessage = string.Empty;
                        if (ignoredInstallations.Any())
                        {
                            StringBuilder stringBuilder = new();
                            stringBuilder.AppendLine($"The following torneTec installations of {dialog.TargetRelease} are ignored because of a newer version in the same torneTec Release:");
                            stringBuilder.AppendLine();
                            foreach (var ignoredInstallation in ignoredInstallations)
                            {
                                stringBuilder.AppendLine($"{ignoredInstallation.DisplayName} (Version {ignoredInstallation.Version})");
                            }

                            ignoredMessage = stringBuilder.ToString();
                        }

                        if (installationsToBeActivated.Any())
                        {
                            // The ignored list appears only after the user answers Yes. Answering
                            // No skips it and activates nothing.
                            if (UserInteraction.ShowMessageBox($"Activate all installations of Release '{dialog.TargetRelease}'?", "Activate torneTec installations?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                if (ignoredInstallations.Any())
                                {
                                    UserInteraction.ShowMessageBox(ignoredMessage, "Some torneTec installation will not be activated", MessageBoxButton.OK, MessageBoxImage.Information);
                                }

                                installationsToBeActivated.Activate(true);
                            }
                        }
                        else
                        {
                            // Shown when no installation qualifies, including when all candidates
                            // are already active.
                            StringBuilder messageBuilder = new();
                            messageBuilder.Append($"There is no torneTec installation of {dialog.TargetRelease} to be activated.");
                            if (ignoredInstallations.Any())
                            {
                                messageBuilder.AppendLine();
                                messageBuilder.AppendLine();
                                messageBuilder.AppendLine("Additional info:");
                                messageBuilder.AppendLine(ignoredMessage);
                            }
                            UserInteraction.ShowMessageBox(messageBuilder.ToString(), "No torneTec installation to be activated", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.ActivateRelease));
            }
        }

        /// <summary>
        /// Builds a configuration from the session manager's current state and lets the user edit
        /// it after saving.
        /// </summary>
        private void SaveConfiguration()
        {
            this.SaveConfiguration(new InstallationsConfiguration(SessionManager), true);
        }

        /// <summary>
        /// Blanks DisplayName and Description so the create dialog starts empty. If that dialog is
        /// confirmed, it offers a default file name of the display name plus local time in
        /// yyyy-MM-dd_HH_mm format. A null configuration does nothing. Errors are logged and shown
        /// in a message box.
        /// </summary>
        private void SaveConfiguration(InstallationsConfiguration installationsConfiguration, bool askUserToEditConfiguration)
        {
            try
            {
                if (installationsConfiguration != null)
                {
                    installationsConfiguration.DisplayName = string.Empty;
                    installationsConfiguration.Description = string.Empty;

                    var createDialog = new CreateInstallationsConfigurationDialog(installationsConfiguration)
                    {
                        Owner = Application.Current.MainWindow,
                    };

                    if (createDialog.ShowDialog() == true)
                    {
                        SaveFileDialog dialog = new SaveFileDialog
                        {
                            Filter = "xml files (*.xml)|*.xml",
                            RestoreDirectory = true,
                            FilterIndex = 0
                        };

                        var dateNow = DateTime.Now.ToString("yyyy-MM-dd_HH_mm");
                        dialog.FileName = "InstallationsConfiguration_" + installationsConfiguration.DisplayName + "_" + dateNow;

                        if (dialog.ShowDialog() == true)
                        {
                            installationsConfiguration.SaveToFile(dialog.FileName);

                            // Editing reopens the saved file through LoadConfiguration without
                            // comparison to local installations.
                            if (askUserToEditConfiguration && UserInteraction.ShowMessageBox("Do you want to edit the torneTec Installations Configuration?", "Edit torneTec Installations Configuration?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                var config = new Configuration.InstallationsConfigurationViewModel(installationsConfiguration, dialog.FileName);
                                this.LoadConfiguration(config, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.SaveConfiguration));
                UserInteraction.ShowMessageBox("The following error occurred: " + ex.Message, "Error occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Opens the configuration dialog. Only a true dialog result together with
        /// ApplyConfiguration starts a background Apply against the session manager. Its boolean
        /// result goes into args.Result for the completion callback.
        /// </summary>
        private void LoadConfiguration(Configuration.InstallationsConfigurationViewModel installationsConfiguration, bool compareToLocalInstallations)
        {
            try
            {
                if (installationsConfiguration != null)
                {
                    var installationsConfigurationDialog = new InstallationsConfigurationDialog(installationsConfiguration, compareToLocalInstallations)
                    {
                        Owner = Application.Current.MainWindow,
                    };

                    if (installationsConfigurationDialog.ShowDialog() == true && installationsConfigurationDialog.ApplyConfiguration)
                    {
                        BackgroundOperationLauncher.Instance.StartOperation(
                            $"Activating configuration '{installationsConfiguration.DisplayName}'...", true, true,
                            (_, args) =>
                            {
                                var value = installationsConfiguration.WrappedItem.Apply(SessionManager);
                                args.Result = value;
                            },
                            null,
                            (_, args) =>
                            {
                                // A null result is treated like false, as a failed activation.
                                if (args.Result != null && (bool)args.Result)
                                {
                                    UserInteraction.ShowMessageBox(
                                        $"Successfully activated configuration '{installationsConfiguration.DisplayName}'.",
                                        "Finished successfully", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                                else
                                {
                                    if (UserInteraction.ShowMessageBox(
                                            $"The resulting local configuration is different to the configuration '{installationsConfiguration.DisplayName}' (probably due to impossbile configurations). Do you want to inspect the differences?",
                                            "Activation of configuration failed", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                                    {
                                        // Recomputes the differences, then calls this method again
                                        // in compare mode, so the user can inspect and possibly
                                        // apply again.
                                        installationsConfiguration.UpdateDifferences();
                                        this.LoadConfiguration(installationsConfiguration, true);
                                    }
                                }
                            },
                            null);
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.LoadConfiguration));
                UserInteraction.ShowMessageBox("The following error occurred: " + ex.Message, "Error occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Loads an XML file chosen by the user and passes it to LoadConfiguration without
        /// comparison. Load or parse errors are logged and shown in a message box.
        /// </summary>
        private void LoadConfiguration()
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog
                {
                    Filter = "xml files (*.xml)|*.xml",
                    RestoreDirectory = true
                };
                if (dialog.ShowDialog() == true)
                {
                    var config = new Configuration.InstallationsConfigurationViewModel(InstallationsConfiguration.LoadFromFile(dialog.FileName), dialog.FileName);
                    this.LoadConfiguration(config, false);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(this.LoadConfiguration));
                UserInteraction.ShowMessageBox("The following error occurred: " + ex.Message, "Error occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Writes the selected installation to the status bar.
        /// </summary>
        protected override void WriteToStatusBar()
        {
            try
            {
                // Only the active view writes, so an inactive instance never overwrites the shared
                // status bar. With a selection it shows the installation path; otherwise it clears
                // the status bar.
                if (this.IsActive)
                {
                    var infoLabel = Prism.Ioc.ContainerLocator.Current.Resolve<IStatusBar>();
                    if (this.installations.CurrentItem is InstallationViewModel installation)
                    {
                        infoLabel.Info = "Selected installation:\t " + installation.Path;
                    }
                    else
                    {
                        infoLabel.Clear();
                    }
                }
            } catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(this.WriteToStatusBar));
            }
        }
    }
}
