using System;
using System.ComponentModel;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.AutosarCompare.UICore.ViewModels;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow
{
    /// <summary>
    ///     Document window for a root-level comparison.
    /// </summary>
    public class AutosarRootComparisonDocumentWindow : ComparisonDocumentWindow
    {
        /// <summary>
        ///     Create a new instance of this class.
        /// </summary>
        /// <param name="comparator">Comparator of the comparator component.</param>
        /// <param name="autosarRootComparison">Comparison instance of this window.</param>
        /// <param name="settings"></param>
        internal AutosarRootComparisonDocumentWindow(
            IComparator comparator,
            IAutosarRootComparison autosarRootComparison,
            Settings settings)
            : base(comparator, autosarRootComparison)
        {
            // The watcher is created before the view model because the view model is constructed
            // with it.
            FileWatcher = new FileWatcher(this, settings);         
            autosarRootComparisonViewModel = new AutosarRootComparisonViewModel(autosarRootComparison, FileWatcher);
        }

        /// <inheritdoc />
        internal override ComparisonViewModel ViewModel => autosarRootComparisonViewModel;

        /// <summary>
        ///     Get the comparison view model.
        /// </summary>
        private AutosarRootComparisonViewModel autosarRootComparisonViewModel;

        /// <summary>
        ///     Gets the file watcher.
        /// </summary>
        internal FileWatcher FileWatcher { get; }

        /// <inheritdoc />
        public override void SetSite(IDocumentWindowSite site)
        {
            // Should be first, since dealing with Undo needs the total history (when closing without saving)
            base.SetSite(site);

            // Register save and save as commands.
            var saveBinding = new FrameCommandBinding(site.PredefinedCommands.DocumentSave);
            // Save acts on whichever side currently has focus, so the same menu command saves left
            // or right.
            saveBinding.Executed += (sender, args) => ViewModel.SaveFileCommand.Execute(ViewModel.FocusedSide);

            saveBinding.UpdateCommandState += SaveBindingOnUpdateCommandState;

            var saveAsBinding = new FrameCommandBinding(site.PredefinedCommands.DocumentSaveAs);
            saveAsBinding.Executed += (sender, args) => ViewModel.SaveFileAsCommand.Execute(ViewModel.FocusedSide);

            saveAsBinding.UpdateCommandState += SaveAsBindingOnUpdateCommandState;

            // Add commands
            Commands.Add(saveBinding);
            Commands.Add(saveAsBinding);

            // Activation re-checks write times stored on deactivation, so changes made while
            // another window was active are noticed.
            Site.Activated += OnActivated;
            Site.Deactivating += OnDeactivating;
            autosarRootComparisonViewModel.AutosarRootComparison.PropertyChanged += AutosarRootComparison_OnPropertyChanged;
        }

        private void OnActivated(object sender, EventArgs e)
        {
            FileWatcher.CheckLastWriteTime();
        }

        private void OnDeactivating(object sender, EventArgs e)
        {
            FileWatcher.SaveLastWriteTime();
        }

        /// <summary>
        /// A newly chosen file clears the stored time, so the next activation compares nothing for
        /// that side until a new time is stored on deactivation.
        /// </summary>
        private void AutosarRootComparison_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "LeftFile")
            {
                FileWatcher.ResetLastWriteTime(Side.Left);
            }

            if (e.PropertyName == "RightFile")
            {
                FileWatcher.ResetLastWriteTime(Side.Right);
            }
        }

        private void SaveBindingOnUpdateCommandState(object sender, UpdateCommandStateEventArgs e)
        {
            e.IsEnabled = ViewModel.SaveFileCommand.CanExecute(ViewModel.FocusedSide);
        }

        private void SaveAsBindingOnUpdateCommandState(object sender, UpdateCommandStateEventArgs e)
        {
            e.IsEnabled = ViewModel.SaveFileAsCommand.CanExecute(ViewModel.FocusedSide);
        }

        /// <inheritdoc />
        protected override void Initialize()
        {
            base.Initialize();

            KeyboardContext = Site.CreateKeyboardContext("AutosarRootComparisonDocumentWindow");
            Site.Caption = Properties.Resources.DocumentCaptionNewComparison;
            Site.AddIcon(Images.ComparisonSession_16);
            // Caption starts as the new-comparison text and is replaced only once at least one
            // file is set.
            if (ViewModel is AutosarRootComparisonViewModel model)
            {
                model.AutosarRootComparison.PropertyChanged += AutosarRootComparisonOnPropertyChanged;

                // The document is ready, displays the comparison caption
                if (autosarRootComparisonViewModel.LeftFile != null || autosarRootComparisonViewModel.RightFile != null)
                {
                    RefreshSiteCaption();
                }
            }
        }

        /// <inheritdoc />
        protected override void BeforeClose()
        {           
            // close partial if open
            var partialOpen = ComparisonViewer.GetOpenPartialSession(this);
            // An open partial comparison must be resolved first; cancelling here leaves both
            // windows open.
            if (partialOpen != null)
            {
                partialOpen.Activate();
                if (ComparisonViewerMessages.HasOpenPartialComparisonQuestion()
                    .Submit()
                    .RenameButton(DialogResultCode.OK, Properties.Resources.CloseAnywayMessageButtonCaption)
                    .RenameButton(DialogResultCode.Cancel, Properties.Resources.DontCloseMessageButtonCaption)
                    .Display() == DialogResultCode.Cancel)
                {
                    return;
                }
                // Closing anyway discards the partial's edits without asking to apply them.
                partialOpen.CloseWithoutSaving();
            }

            // first check if the files are dirty and ask if the must be saved (only if the Saving has not been handled beforehand by e.g. ViewModel)
            if (!SavingHandled && ((AutosarRootComparisonViewModel)ViewModel).AskAndSaveFiles() == DialogResultCode.Cancel)
            {
                // Cancel in the save prompt aborts closing, so the session is neither recorded in
                // history nor closed.
                return;
            }

            // add file names to comparison session history
            ComparisonViewer.AddToComparisonSessionHistory(ViewModel.LeftFile, ViewModel.RightFile);

            base.BeforeClose();
        }

        /// <summary>
        ///     Close this window without saving
        /// </summary>
        internal void CloseWithoutSaving()
        {
            // Skips the partial check, save prompt and history entry, going straight to the base
            // close.
            base.BeforeClose();
        }

        /// <summary>
        ///     Saves the edited files.
        /// </summary>
        internal void SaveFiles()
        {
            // Each side is saved only when its save command allows it, so unchanged or read-only
            // sides are skipped.
            if (ViewModel.SaveFileCommand.CanExecute(Side.Left))
            {
                ViewModel.SaveFileCommand.Execute(Side.Left);
            }

            if (ViewModel.SaveFileCommand.CanExecute(Side.Right))
            {
                ViewModel.SaveFileCommand.Execute(Side.Right);
            }
        }

        /// <summary>
        /// gets all unsaved files of the comparison session
        /// </summary>
        /// <returns></returns>
        internal System.Collections.Generic.List<string> GetUnsavedFiles()
        {
            return ((AutosarRootComparisonViewModel)ViewModel).GetUnsavedFiles();
        }

        /// <summary>
        /// Undo is switched off while a partial comparison is open on this window.
        /// </summary>
        internal void OpenedPartialComparison()
        {
            // partial comparisons and undo don't work together
            IsUndoAvailable = false;
        }

        /// <summary>
        /// Restores undo after the partial closes.
        /// </summary>
        internal void ClosedPartialComparison()
        {
            // Set back to true if partial is closed without self-destruct
            IsUndoAvailable = true;
        }

        private void AutosarRootComparisonOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Dirty-state changes alter the caption, so it is rebuilt on either side's flag.
            if (sender is IAutosarRootComparison root && 
                (string.Equals(e.PropertyName, nameof(root.LeftIsDirty)) || string.Equals(e.PropertyName, nameof(root.RightIsDirty))))
            {
                RefreshSiteCaption();
            }
        }
    }
}
