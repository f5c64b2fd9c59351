/*
 * Presents the view sets held by a ViewSets model as a bound list of row view models and turns
 * each page command into a change to that model. Every command collects its input (a name, file,
 * icon or confirmation) from the page services, applies the change to the model and then calls
 * UpdateViewSetsViewModels. That method throws away and recreates every row and can reselect the
 * previous view set by its ID. Selection is cleared before a model change and set again
 * afterwards, so it is tracked by ViewSetID rather than by row instance. Nested ViewSetViewModel
 * rows read names and icons live from the model, but fix the active flag when they are built.
 */
#region using

using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

#endregion

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model for the customize viewsets page in the "Customize Elements" dialog.
    /// </summary>
    internal class CustomizeViewSetsPageViewModel : CustomizePageViewModel
    {
        #region members
        /// <summary>
        /// The model that every command changes; the viewSets collection is only a projection of
        /// its Items and is rebuilt after each change.
        /// </summary>
        private readonly ViewSets viewSetModels;

        /// <summary>
        /// Source of all user interaction on this page: names, file paths, icons, confirmations and
        /// messages all come through this object.
        /// </summary>
        private readonly ICustomizeViewSetsPageServices pageServices;

        private readonly RelayCommand newViewSetCommand;

        private readonly RelayCommand renameViewSetCommand;

        private readonly RelayCommand deleteViewSetCommand;

        private readonly RelayCommand moveViewSetDownCommand;

        private readonly RelayCommand moveViewSetUpCommand;

        private readonly RelayCommand loadViewSetIconCommand;

        private readonly RelayCommand resetViewSetIconCommand;

        private readonly RelayCommand resetSettingsCommand;

        private readonly RelayCommand importSettingsCommand;

        private readonly RelayCommand exportSettingsCommand;

        /// <summary>
        /// Rebuilt from scratch by UpdateViewSetsViewModels, so row instances do not survive a
        /// command; compare rows by ViewSet.ViewSetID, not by reference.
        /// </summary>
        private readonly ObservableCollection<ViewSetViewModel> viewSets = new ObservableCollection<ViewSetViewModel>();

        private ViewSetViewModel selectedViewSet;
        #endregion

        #region properties

#pragma warning disable S1133 // Deprecated code should be removed
        /// <inheritdoc />
        public override string Caption => Resource.CustomizeViewSetsPageCaption;
#pragma warning restore S1133 // Deprecated code should be removed

        /// <summary>
        /// Gets the viewset models.
        /// </summary>
        /// <value>
        /// The viewset models.
        /// </value>
        public ObservableCollection<ViewSetViewModel> ViewSets => viewSets;

        /// <summary>
        /// Gets or sets the selected viewset model.
        /// </summary>
        /// <value>
        /// The selected viewset model.
        /// </value>
        public ViewSetViewModel SelectedViewSet
        {
            get
            {
                return selectedViewSet;
            }

            set
            {
                // Assigning the row already selected raises no notification. Assigning null is how
                // commands drop the selection before they alter the model.
                if (value != SelectedViewSet)
                {
                    selectedViewSet = value;
                    OnPropertyChanged(nameof(SelectedViewSet));
                }
            }
        }

        /// <summary>
        /// Gets the new viewset command.
        /// </summary>
        /// <value>
        /// The new viewset command.
        /// </value>
        public ICommand NewViewSetCommand => newViewSetCommand;

        /// <summary>
        /// Gets the rename viewset command.
        /// </summary>
        /// <value>
        /// The rename viewset command.
        /// </value>
        public ICommand RenameViewSetCommand => renameViewSetCommand;

        /// <summary>
        /// Gets the delete viewset command.
        /// </summary>
        /// <value>
        /// The delete viewset command.
        /// </value>
        public ICommand DeleteViewSetCommand => deleteViewSetCommand;

        /// <summary>
        /// Gets the move viewset down command.
        /// </summary>
        /// <value>
        /// The move viewset down command.
        /// </value>
        public ICommand MoveViewSetDownCommand => moveViewSetDownCommand;

        /// <summary>
        /// Gets the move viewset up command.
        /// </summary>
        /// <value>
        /// The move viewset up command.
        /// </value>
        public ICommand MoveViewSetUpCommand => moveViewSetUpCommand;

        /// <summary>
        /// Gets the load viewset icon command.
        /// </summary>
        /// <value>
        /// The load viewset icon command.
        /// </value>
        public ICommand LoadViewSetIconCommand => loadViewSetIconCommand;

        /// <summary>
        /// Gets the reset viewset icon command.
        /// </summary>
        /// <value>
        /// The reset viewset icon command.
        /// </value>
        public ICommand ResetViewSetIconCommand => resetViewSetIconCommand;

        /// <summary>
        /// Gets the reset settings command.
        /// </summary>
        /// <value>
        /// The reset settings command.
        /// </value>
        public ICommand ResetSettingsCommand => resetSettingsCommand;

        /// <summary>
        /// Gets the import settings command.
        /// </summary>
        /// <value>
        /// The import settings command.
        /// </value>
        public ICommand ImportSettingsCommand => importSettingsCommand;

        /// <summary>
        /// Gets the export settings command.
        /// </summary>
        /// <value>
        /// The export settings command.
        /// </value>
        public ICommand ExportSettingsCommand => exportSettingsCommand;

#pragma warning disable S1133 // Deprecated code should be removed
        internal override string HelpId => "Application.Help.CustomizeViewSetsPage";
#pragma warning restore S1133 // Deprecated code should be removed
        #endregion

        #region construction and disposal
        /// <summary>
        /// Both arguments are guarded against null. The new, reset, import and export commands are
        /// built with only an execute delegate, so this class supplies no enablement check for
        /// them.
        /// </summary>
        internal CustomizeViewSetsPageViewModel(ViewSets viewSetModels, ICustomizeViewSetsPageServices pageServices)
        {
            Guard.NotNull(viewSetModels, nameof(viewSetModels));
            Guard.NotNull(pageServices, nameof(pageServices));

            this.viewSetModels = viewSetModels;
            this.pageServices = pageServices;

            newViewSetCommand = new RelayCommand(ExecuteNewViewSetCommand);
            renameViewSetCommand = new RelayCommand(ExecuteRenameViewSetCommand, CanExecuteRenameViewSetCommand);
            deleteViewSetCommand = new RelayCommand(ExecuteDeleteViewSetCommand, CanExecuteDeleteViewSetCommand);
            moveViewSetDownCommand = new RelayCommand(ExecuteMoveViewSetDownCommand, CanExecuteMoveViewSetDownCommand);
            moveViewSetUpCommand = new RelayCommand(ExecuteMoveViewSetUpCommand, CanExecuteMoveViewSetUpCommand);
            loadViewSetIconCommand = new RelayCommand(ExecuteLoadIconCommand, CanExecuteLoadIconCommand);
            resetViewSetIconCommand = new RelayCommand(ExecuteResetIconCommand, CanExecuteResetIconCommand);
            resetSettingsCommand = new RelayCommand(ExecuteResetSettingsCommand);
            importSettingsCommand = new RelayCommand(ExecuteImportSettingsCommand);
            exportSettingsCommand = new RelayCommand(ExecuteExportSettingsCommand);

            // Passes false because nothing can be selected yet; the first row is then chosen, so a
            // non-empty model opens with its first view set selected.
            UpdateViewSetsViewModels(false);
            if (viewSets.Count > 0)
            {
                SelectedViewSet = viewSets[0];
            }
        }

        /// <inheritdoc/>
        public override void Dispose()
        {
            // Null-conditional because the base Dispose path may run on an instance whose
            // construction threw before every command was assigned.
            newViewSetCommand?.Dispose();
            renameViewSetCommand?.Dispose();
            deleteViewSetCommand?.Dispose();
            moveViewSetDownCommand?.Dispose();
            moveViewSetUpCommand?.Dispose();
            loadViewSetIconCommand?.Dispose();
            resetViewSetIconCommand?.Dispose();
            resetSettingsCommand?.Dispose();
            importSettingsCommand?.Dispose();
            exportSettingsCommand?.Dispose();

            base.Dispose();
        }
        #endregion

        #region methods

        /// <summary>
        /// Rebuilds the rows and optionally reselects by ID. Example: with B (ID x) selected, x is
        /// saved, the selection is cleared, all rows are recreated and the new row whose ID is x is
        /// selected. With false, the selection stays null and the caller chooses it.
        /// </summary>
        private void UpdateViewSetsViewModels(bool restoreSelection = true)
        {
            // Backup the selection
            var selectedId = SelectedViewSet?.ViewSet.ViewSetID;
            // Cleared before Clear so the selection never points at a row that is about to be
            // discarded.
            SelectedViewSet = null;

            // Recreate the view models
            viewSets.Clear();
            // The active flag is decided once, at build time, by comparing each item with
            // ActiveViewSet by reference; a row never updates it later.
            var activeSet = viewSetModels.ActiveViewSet;
            foreach (var viewSet in viewSetModels.Items.Select(viewSet =>
                new ViewSetViewModel(viewSet, viewSet == activeSet)))
            {
                viewSets.Add(viewSet);
            }

            // A null or empty saved ID skips the restore. If no new row carries that ID,
            // FirstOrDefault yields null and nothing stays selected.
            if (restoreSelection && !string.IsNullOrEmpty(selectedId))
            {
                // Restore old selection
                SelectedViewSet = viewSets.FirstOrDefault(viewModel => viewModel.ViewSet.ViewSetID == selectedId);
            }
        }

        #region NewViewSetCommand
        /// <summary>
        /// Asks for a name, passing the active set's name and the current names. A null or empty
        /// answer cancels. Otherwise the active set is copied, with the previously selected set
        /// handed to the model, the rows are rebuilt and the copy is selected by matching its Id.
        /// </summary>
        private void ExecuteNewViewSetCommand(object param)
        {
            var viewSetNames = viewSetModels.Items.Select(viewSet => viewSet.DisplayName).ToList();

            var newName = pageServices.AskForNewViewSetName(viewSetModels.ActiveViewSet.DisplayName, viewSetNames);
            if (!string.IsNullOrEmpty(newName))
            {
                var oldSelection = SelectedViewSet?.ViewSet;
                SelectedViewSet = null;

                var newSet = viewSetModels.CopyActiveViewSet(newName, oldSelection);

                UpdateViewSetsViewModels(false);

                // If no rebuilt row has the new set's ID, the selection is left null.
                SelectedViewSet =
                    viewSets.FirstOrDefault(viewModel => viewModel.ViewSet.ViewSetID == newSet.Id);
            }
        }
        #endregion

        #region RenameViewSetCommand
        /// <summary>
        /// Does nothing when the answer is empty or equals the current name. Because renaming keeps
        /// the ID, the restoring rebuild reselects the renamed set.
        /// </summary>
        private void ExecuteRenameViewSetCommand(object param)
        {
            if (SelectedViewSet?.ViewSet is ViewSet viewSet)
            {
                var viewSetNames = viewSetModels.Items.Select(vs => vs.DisplayName).ToList();
                var otherName = pageServices.AskForOtherViewSetName(viewSet.DisplayName, viewSetNames);
                if (!string.IsNullOrEmpty(otherName) && otherName != viewSet.DisplayName)
                {
                    viewSet.DisplayName = otherName;
                    UpdateViewSetsViewModels();
                }
            }
        }

        private bool CanExecuteRenameViewSetCommand(object param)
        {
            return SelectedViewSet != null;
        }
        #endregion

        #region DeleteViewSetCommand
        /// <summary>
        /// Refuses to remove the only remaining set, matching CanExecute. It keeps the selection at
        /// the same position. Example: rows A, B, C with C (index 2) deleted leaves A, B; index 2
        /// is out of range, so B, the last row, is selected. Deleting B (index 1) instead selects
        /// C, now at index 1.
        /// </summary>
        private void ExecuteDeleteViewSetCommand(object param)
        {
            if (SelectedViewSet != null && ViewSets.Count > 1)
            {
                // The index is read before the rebuild because afterwards the old row is no longer
                // in the list.
                var oldIndex = ViewSets.IndexOf(SelectedViewSet);
                var viewSet = SelectedViewSet.ViewSet;

                SelectedViewSet = null;
                viewSetModels.DeleteViewSet(viewSet);

                UpdateViewSetsViewModels(false);

                if (oldIndex >= 0 && oldIndex < ViewSets.Count)
                {
                    // The row now at the old position, that is, the one that followed the deleted
                    // set.
                    SelectedViewSet = ViewSets[oldIndex];
                }
                else
                {
                    // Take the last one
                    if (ViewSets.Count > 0)
                        SelectedViewSet = ViewSets[ViewSets.Count - 1];
                }
            }
        }

        private bool CanExecuteDeleteViewSetCommand(object param)
        {
            return SelectedViewSet != null && ViewSets.Count > 1;
        }
        #endregion

        #region MoveViewSetDownCommand
        /// <summary>
        /// Passes true to MoveViewSet for the downward direction. The restoring rebuild keeps the
        /// same set selected at its new position.
        /// </summary>
        private void ExecuteMoveViewSetDownCommand(object param)
        {
            if (SelectedViewSet?.ViewSet is ViewSet viewSet)
            {
                viewSetModels.MoveViewSet(viewSet, true);
                UpdateViewSetsViewModels();
            }
        }

        /// <summary>
        /// Enabled only when the selected row is in the list and is not the last row. Example: with
        /// 3 rows, index 2 gives 2 &lt; 2, which is false, so the command is disabled.
        /// </summary>
        private bool CanExecuteMoveViewSetDownCommand(object param)
        {
            if (SelectedViewSet is { } viewSetViewModel)
            {
                var index = viewSets.IndexOf(viewSetViewModel);
                return index >= 0 && index < viewSets.Count - 1;
            }

            return false;
        }
        #endregion

        #region MoveViewSetUpCommand
        /// <summary>
        /// Passes false to MoveViewSet for the upward direction, then rebuilds with the selection
        /// restored by ID.
        /// </summary>
        private void ExecuteMoveViewSetUpCommand(object param)
        {
            if (SelectedViewSet?.ViewSet is ViewSet viewSet)
            {
                viewSetModels.MoveViewSet(viewSet, false);
                UpdateViewSetsViewModels();
            }
        }

        private bool CanExecuteMoveViewSetUpCommand(object param)
        {
            // IndexOf returns -1 for a row not in the list and 0 for the first row; both disable
            // moving up.
            return SelectedViewSet is { } viewSetViewModel && viewSets.IndexOf(viewSetViewModel) >= 1;
        }
        #endregion

        #region LoadIconCommand
        /// <summary>
        /// A null result from AskForCustomIcon is treated as a cancel and leaves the set unchanged.
        /// </summary>
        private void ExecuteLoadIconCommand(object param)
        {
            if (SelectedViewSet?.ViewSet is ViewSet viewSet)
            {
                var newCustomIcon = pageServices.AskForCustomIcon();
                if (newCustomIcon != null)
                {
                    viewSet.CustomIcon = newCustomIcon;
                    // The rebuild makes rows re-read Icon from the model, so the new icon appears.
                    UpdateViewSetsViewModels();
                }
            }

        }

        private bool CanExecuteLoadIconCommand(object param)
        {
            return SelectedViewSet != null;
        }
        #endregion

        #region ResetIconCommand
        /// <summary>
        /// Setting CustomIcon to null makes the set fall back to whatever its Icon property yields
        /// without a custom icon.
        /// </summary>
        private void ExecuteResetIconCommand(object param)
        {
            if (SelectedViewSet?.ViewSet is { } viewSet)
            {
                viewSet.CustomIcon = null;
                UpdateViewSetsViewModels();
            }
        }

        private bool CanExecuteResetIconCommand(object param)
        {
            // Enabled only when the selected set has a custom icon, so there is something to
            // clear.
            return SelectedViewSet?.ViewSet?.CustomIcon != null;
        }
        #endregion

        #region ResetSettingsCommand
        /// <summary>
        /// Resets only after the user confirms. The restoring rebuild reselects by ID; if the reset
        /// removes that set, nothing stays selected.
        /// </summary>
        private void ExecuteResetSettingsCommand(object param)
        {
            if (pageServices.ConfirmMessage(FrameMessages.ConfirmResetViewSets()))
            {
                viewSetModels.ResetSettings();

                UpdateViewSetsViewModels();
            }
        }
        #endregion

        #region ImportSettingsCommand
        /// <summary>
        /// A null or empty path cancels. ImportSettings receives two callbacks: one for
        /// confirmation prompts and one for choosing which view sets to import. The rebuild runs
        /// whatever the result, and any result message is shown after the list is refreshed.
        /// </summary>
        private void ExecuteImportSettingsCommand(object param)
        {
            var file = pageServices.AskForImportFile();
            if (!string.IsNullOrEmpty(file))
            {
                var result = viewSetModels.ImportSettings(file, message => pageServices.ConfirmMessage(message),
                    pageServices.AskForViewSetsToImport);

                UpdateViewSetsViewModels();

                if (result.Message != null)
                {
                    pageServices.DisplayMessage(result.Message);
                }
            }
        }
        #endregion

        #region ExportSettingsCommand
        /// <summary>
        /// Unlike import, no rebuild follows; only a non-null result message is shown.
        /// </summary>
        private void ExecuteExportSettingsCommand(object param)
        {
            var file = pageServices.AskForExportFile();
            if (!string.IsNullOrEmpty(file))
            {
                var result = viewSetModels.ExportSettings(file);

                if (result.Message != null)
                {
                    pageServices.DisplayMessage(result.Message);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// One list row wrapping a view set, with its display name and icon read from the model on
        /// each access.
        /// </summary>
        internal class ViewSetViewModel : ViewModelBase
        {
            private readonly IViewSet viewSet;

            /// <summary>
            /// Fixed when the row is created, so a change of active set appears only after the rows
            /// are rebuilt.
            /// </summary>
            private readonly bool isActive;

            internal ViewSetViewModel(IViewSet viewSet, bool isActive)
            {
                Guard.NotNull(viewSet, nameof(viewSet));

                this.viewSet = viewSet;
                this.isActive = isActive;
            }

            /// <summary>
            /// Gets the name of the viewset.
            /// </summary>
            /// <value>
            /// The name.
            /// </value>
            public string Name
            {
                // Builds the name in a fixed order. Example: a concealed, active set named Main
                // shows as Main, then the concealed suffix, then the active suffix.
                get
                {
                    var result = viewSet.DisplayName;
                    if (viewSet.IsConcealed)
                        result += Resource.ConcealedViewSetNameSuffix;
                    if (isActive)
                        result += Resource.ActiveViewSetNameSuffix;
                    return result;
                }
            }

            /// <summary>
            /// Gets the icon of the viewset.
            /// </summary>
            public ImageSource Icon => viewSet.Icon;

            /// <summary>
            /// Exposes the model object to the page so commands can act on it and match rows by
            /// ViewSetID.
            /// </summary>
            internal IViewSet ViewSet => viewSet;
        }
    }
}
