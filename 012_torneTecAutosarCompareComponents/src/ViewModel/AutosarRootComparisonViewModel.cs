/*
 * A view model for comparing two AUTOSAR files side by side. It wraps an IAutosarRootComparison
 * and turns its operations into guarded UI actions with prompts, progress reporting and undo
 * steps: changing, saving, reloading and swapping the files, copying one side to the other and
 * rule-based merging. Each data change is wrapped in BeginDataUpdate/EndDataUpdate, and the file
 * watcher is suspended while a file is replaced. Change notifications from the comparison are
 * passed on as this model's own property names. A single root DiffMergeItem in Items shows the
 * tree, built by ReloadItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using torneTec.AutosarCompare.Components.RuleBasedMerger;
using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow;
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.ExceptionHandling;
using torneTec.AutosarCompare.Core.Exceptions;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.AutosarCompare.UICore;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.Common.UndoService;
using Microsoft.Win32;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel
{
    public class AutosarRootComparisonViewModel : ComparisonViewModel
    {
        /// <summary>
        /// An explicit title for the left side; when null or empty, LeftTitle falls back to the
        /// left file's name.
        /// </summary>
        private string leftTitle;
        private string rightTitle;
        private IFileWatcher fileWatcher;

        private IPartialComparison partialComparison;
        /// <summary>
        /// Holds the path the user typed for the left side until a FileInfo is created from it. An
        /// invalid path therefore stays visible in LeftFileName next to its error.
        /// </summary>
        private string temporaryLeftFileName;
        private string temporaryRightFileName;

        internal IAutosarRootComparison AutosarRootComparison { get; }


        /// <summary>
        /// Setting this also raises change notifications for HasPartialComparison and both
        /// CanChange properties, since all three are derived from it.
        /// </summary>
        internal IPartialComparison PartialComparison
        {
            get => partialComparison;
            set
            {
                partialComparison = value;
                OnPropertyChanged(nameof(PartialComparison));
                OnPropertyChanged(nameof(HasPartialComparison));
                OnPropertyChanged(nameof(CanChangeLeftFile));
                OnPropertyChanged(nameof(CanChangeRightFile));
            }
        }

        public override bool HasPartialComparison => PartialComparison != null;

        /// <summary>
        /// The handler is attached before ReloadItems, so file and result changes made during
        /// construction are already passed on. NextStep advances an outer progress report only if
        /// one is active.
        /// </summary>
        public AutosarRootComparisonViewModel(IAutosarRootComparison autosarRootComparison,
            IFileWatcher fileWatcher)
        {
            AutosarRootComparison = autosarRootComparison;
            AutosarRootComparison.PropertyChanged += AutosarRootComparisonOnPropertyChanged;
            this.fileWatcher = fileWatcher;
            ReloadItems();
            ProgressReporter.Current?.NextStep();
        }

        internal override FileInfo LeftFile => AutosarRootComparison.LeftFile;
        internal override FileInfo RightFile => AutosarRootComparison.RightFile;

        /// <summary>
        /// True only when both schema names are known and differ. For example, left "X" and right
        /// null gives false, and "X" against "Y" gives true.
        /// </summary>
        public override bool IsSchemaDifferent
        {
            get
            {
                if (AutosarRootComparison.LeftSchema?.SchemaName is not null)
                    if (AutosarRootComparison.RightSchema?.SchemaName is not null)
                        return AutosarRootComparison.LeftSchema?.SchemaName !=
                               AutosarRootComparison.RightSchema?.SchemaName;
                return false;
            }
        }

        /// <summary>
        /// The border is shown when the comparison reports the files as Equal
        /// while their bytes still differ.
        /// </summary>
        public bool ShowBinaryInfoBorder => AutosarRootComparison.Result ==
                                            ComparisonResult.Equal &&
                                            AutosarRootComparison.IsBinaryIdentical == false;


        public override string LeftFileName
        {
            // Prefers the pending typed path, then the loaded file, then an empty string, so the
            // binding never receives null.
            get => temporaryLeftFileName ?? LeftFile?.FullName ?? string.Empty;
            set => TryChangeFile(Side.Left, value);
        }

        public override string RightFileName
        {
            get => temporaryRightFileName ?? RightFile?.FullName ?? string.Empty;
            set => TryChangeFile(Side.Right, value);
        }

        /// <summary>
        /// Setting either file name runs this. The change is dropped entirely if the user cancels
        /// the save prompt.
        /// </summary>
        private void TryChangeFile(Side side, string value)
        {
            if (!AskAndSaveFileBeforeChange(side))
                return;

            ChangeFile(side, value);
        }

        /// <summary>
        /// Asks only when the side has a file, can be saved and has unsaved edits. Cancel stops the
        /// change, No goes on without saving, and Yes saves first. SaveFile shows its own errors,
        /// so the change still goes ahead after a failed save.
        /// </summary>
        private bool AskAndSaveFileBeforeChange(Side side)
        {
            if (GetFile(side) is not null && CanSaveFile(side) && CheckFileIsDirty(side))
            {
                var result = ComparisonViewerMessages.SaveFilesQuestion(new MessageParameter(GetFileName(side))).Submit().Display();
                if (result == DialogResultCode.Cancel)
                    return false;
                if (result == DialogResultCode.Yes)
                    SaveFile(side);
            }

            return true;
        }

        /// <summary>
        /// Any side other than Left or Right counts as not dirty.
        /// </summary>
        private bool CheckFileIsDirty(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return AutosarRootComparison.LeftIsDirty;
                case Side.Right:
                    return AutosarRootComparison.RightIsDirty;
            }
            
            return false;
        }

        /// <summary>
        /// Replaces one side with the file at value, or with no file when value is null or empty.
        /// The typed path is stored first, so it stays displayed if it cannot be parsed; it is
        /// cleared only once a FileInfo is created. After an invalid path, newFileInfo is still
        /// null, so the side is replaced with no file. Errors from parsing and from loading are
        /// attached to the matching file-name property and also shown as a message.
        /// </summary>
        private void ChangeFile(Side side, string value)
        {
            var fileNamePropertyName = side == Side.Left ? nameof(LeftFileName) : nameof(RightFileName);
            SetTemporaryFileName(side, value);
            RemoveError(fileNamePropertyName);
            // A previous merge result no longer applies once a file is replaced.
            MergeResult = null;

            FileInfo newFileInfo = null;
            try
            {
                if (string.IsNullOrEmpty(value) is false) newFileInfo = FileSystemInfoExceptionHandling.CreateFileInfo(value);
                ClearTemporaryFileName(side);
            }
            catch (InvalidFileSystemPathException e)
            {
                AddError(fileNamePropertyName, e.Message, DataErrorSeverity.Error);
                e.AppMessage.Submit().Display();
            }

            try
            {
                // Three progress steps, starting at step zero.
                using (ProgressReporter.Specified(Properties.Resources.LoadProgressDescription, 3, 0))
                {
                    BeginDataUpdate();
                    // The watcher is suspended only for the replace. The finally block resumes it
                    // and ends the data update even if loading throws.
                    fileWatcher?.Suspend();
                    try
                    {
                        AutosarRootComparison.ReplaceFile(side, newFileInfo);
                    }
                    finally
                    {
                        fileWatcher?.Resume();
                        EndDataUpdate();
                    }
                }

                // Only successfully created paths are added to the history; clearing a side adds
                // nothing.
                if (newFileInfo is not null) ComparisonViewer.AddToComparisonHistory(side, value);
            }
            catch (LoadFileException e)
            {
                AddError(fileNamePropertyName, e.Message, DataErrorSeverity.Error);
                e.AppMessage.Submit().Display();
            }

            // Runs whether or not loading failed, so Items matches the files that are now loaded.
            ReloadItems();
            OnPropertyChanged(nameof(ChangeFile));
            OnPropertyChanged(nameof(IsSchemaDifferent));
            OnPropertyChanged(nameof(ShowBinaryInfoBorder));
        }

        private void SetTemporaryFileName(Side side, string value)
        {
            switch (side)
            {
                case Side.Left:
                    temporaryLeftFileName = value;
                    break;
                case Side.Right:
                    temporaryRightFileName = value;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(side), side, null);
            }
        }

        private void ClearTemporaryFileName(Side side)
        {
            SetTemporaryFileName(side, null);
        }

        /// <summary>
        /// File changes are blocked while a partial comparison exists or a source-to-target action
        /// is set.
        /// </summary>
        public override bool CanChangeLeftFile => !HasPartialComparison && CurrentSourceToTargetAction is null;

        public override bool CanChangeRightFile => !HasPartialComparison && CurrentSourceToTargetAction is null;

        /// <summary>
        /// Saving needs a loaded file on that side that is not marked read-only, and no
        /// source-to-target action set.
        /// </summary>
        protected override bool CanSaveFile(Side side)
        {
            if (CurrentSourceToTargetAction is not null)
                return false;

            switch (side)
            {
                case Side.Left:
                    return AutosarRootComparison.LeftFile is not null && IsLeftReadOnly is false;
                case Side.Right:
                    return AutosarRootComparison.RightFile is not null && IsRightReadOnly is false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The nested try means an exception thrown by ContinueInteractively can still be caught by
        /// the outer SaveFileException handler. Schema validation failures go to
        /// ContinueInteractively; other save failures are shown as a message.
        /// </summary>
        protected override void SaveFile(Side side)
        {
            try
            {
                try
                {
                    using (ProgressReporter.Indeterminate(Properties.Resources.SaveProgressDescription))
                    {
                        /*
                         * don't set a new undo step for saving files
                         */
                        AutosarRootComparison.Save(side);
                        fileWatcher.SaveLastWriteTime();
                    }
                }
                catch (SaveFileSchemaValidationException e)
                {
                    e.ContinueInteractively();
                }
            }
            catch (SaveFileException e)
            {
                e.AppMessage.Submit().Display();
            }
        }

        /// <summary>
        /// Unlike CanSaveFile, this ignores read-only flags, because the file is written to a new
        /// path. It does require a loaded AUTOSAR root on that side.
        /// </summary>
        protected override bool CanSaveFileAs(Side side)
        {
            if (CurrentSourceToTargetAction is not null)
                return false;

            switch (side)
            {
                case Side.Left:
                    return AutosarRootComparison.LeftFile is not null && AutosarRootComparison.LeftAutosarRoot is not null;
                case Side.Right:
                    return AutosarRootComparison.RightFile is not null && AutosarRootComparison.RightAutosarRoot is not null;
                default:
                    return false;
            }
        }

        protected override void SaveFileAs(Side side)
        {
            try
            {
                try
                {
                    FileInfo file;
                    string fileName;
                    switch (side)
                    {
                        case Side.Left:
                            file = this.LeftFile;
                            fileName = this.LeftFileName;
                            break;
                        case Side.Right:
                            file = this.RightFile;
                            fileName = this.RightFileName;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(side), side, null);
                    }

                    var fileDialog = new SaveFileDialog { Filter = "AUTOSAR files (*.arxml) | *.arxml" };
                    // Opens in the current file's folder when that folder exists. Otherwise only
                    // the displayed name is suggested, which may be a pending typed path.
                    if (file?.Directory is not null && file.Directory.Exists)
                    {
                        fileDialog.InitialDirectory = file.Directory.FullName;
                        fileDialog.FileName = file.Name;
                    }
                    else
                    {
                        fileDialog.FileName = fileName;
                    }

                    if (fileDialog.ShowDialog() == true)
                        using (ProgressReporter.Indeterminate(Properties.Resources.SaveProgressDescription))
                        {
                            // The chosen path is validated before any save is attempted.
                            FileHelper.ValidatePath(fileDialog.FileName);
                            /*
                             * don't set a new undo step for saving files
                             */
                            AutosarRootComparison.SaveAs(side, new FileInfo(fileDialog.FileName), true);
                            fileWatcher.SaveLastWriteTime();
                        }
                }
                catch (SaveFileSchemaValidationException e)
                {
                    e.ContinueInteractively();
                }
            }
            catch (SaveFileException e)
            {
                e.AppMessage.Submit().Display();
            }
        }

        /// <summary>
        /// Saves through SaveFileCommand, so its CanExecute checks skip sides that cannot be saved.
        /// The progress report moves one step between the two sides.
        /// </summary>
        internal void SaveFiles()
        {
            using (var progress = ProgressReporter.Specified(Properties.Resources.SaveProgressDescription, 3, 0))
            {
                if (SaveFileCommand.CanExecute(Side.Left)) SaveFileCommand.Execute(Side.Left);

                progress.NextStep();
                if (SaveFileCommand.CanExecute(Side.Right)) SaveFileCommand.Execute(Side.Right);
            }
        }

        /// <summary>
        /// Returns the user's answer, and saving happens only on Yes. When GetUnsavedFilesMessage
        /// returns no message, nothing is asked and No is returned.
        /// </summary>
        internal DialogResultCode AskAndSaveFiles()
        {
            var message = ComparisonViewer.GetUnsavedFilesMessage(GetUnsavedFiles());
            if (message is not null)
            {
                var result = message.Submit().Display();
                if (result == DialogResultCode.Yes)
                    SaveFiles();
                return result;
            }

            return DialogResultCode.No;
        }

        /// <summary>
        /// Uses the displayed names, so a pending typed path is listed instead of the loaded file's
        /// path.
        /// </summary>
        internal List<string> GetUnsavedFiles()
        {
            var unsavedFiles = new List<string>();
            if (AutosarRootComparison.LeftIsDirty)
                unsavedFiles.Add(LeftFileName);

            if (AutosarRootComparison.RightIsDirty)
                unsavedFiles.Add(RightFileName);

            return unsavedFiles;
        }

        /// <summary>
        /// An empty string is treated as unset, so setting "" brings back the file-name fallback.
        /// </summary>
        internal string LeftTitle
        {
            get
            {
                if (string.IsNullOrEmpty(leftTitle) is false)
                    return leftTitle;

                return LeftFile?.Name;
            }
            set
            {
                leftTitle = value;
                OnPropertyChanged(nameof(LeftTitle));
            }
        }

        internal string RightTitle
        {
            get
            {
                if (string.IsNullOrEmpty(rightTitle) is false)
                    return rightTitle;

                return RightFile?.Name;
            }
            set
            {
                rightTitle = value;
                OnPropertyChanged(nameof(RightTitle));
            }
        }

        /// <summary>
        /// Example: left title "a.arxml" that is dirty and read-only, and no right title, gives
        /// "a.arxml* " followed by the read-only flag, then " &lt;&gt; ". Markers are added only to
        /// a non-empty title.
        /// </summary>
        internal override string GetTitle()
        {
            var first = LeftTitle ?? string.Empty;
            var second = RightTitle ?? string.Empty;

            if (string.IsNullOrEmpty(first) is false)
            {
                if (AutosarRootComparison.LeftIsDirty)
                    first += "*";
                if (IsLeftReadOnly)
                    first = $"{first} {Properties.Resources.ReadOnlyFlag}";
            }

            if (string.IsNullOrEmpty(second) is false)
            {
                if (AutosarRootComparison.RightIsDirty)
                    second += "*";
                if (IsRightReadOnly)
                    second = $"{second} {Properties.Resources.ReadOnlyFlag}";
            }

            return $"{first} <> {second}";
        }

        internal override IComparison GetRootComparison()
        {
            return AutosarRootComparison;
        }

        internal override IAutosarRootComparison GetAutosarRootComparison()
        {
            return AutosarRootComparison;
        }

        internal override IMinorDifferencesSet GetMinorDifferencesSet()
        {
            return AutosarRootComparison.MinorDifferencesSet;
        }

        /// <summary>
        /// When a partial comparison exists, its document window's view model is also put in a data
        /// update. The new set is then applied inside both updates, and both are ended afterwards.
        /// </summary>
        internal override void SetMinorDifferencesSet(IMinorDifferencesSet set)
        {
            //set minor diff. set for partial view
            var partialComparisonViewModel =
                PartialComparison is not null
                    ? ComparisonViewer.GetDocumentWindowOfRootComparison(PartialComparison).ViewModel
                    : null;

            BeginDataUpdate();
            partialComparisonViewModel?.BeginDataUpdate();

            AutosarRootComparison.MinorDifferencesSet = set;

            EndDataUpdate();
            if (partialComparisonViewModel is null)
                return;

            partialComparisonViewModel.EndDataUpdate();
        }

        internal void CreateNewPartialSession(IPartialComparison partialComparisonParam)
        {
            ComparisonViewer.CreateNewPartialSession(partialComparisonParam, this);
        }

        protected override void ShowPartial()
        {
            ComparisonViewer.ShowPartialSession(PartialComparison);
        }

        /// <summary>
        /// CopyAll(side) asks about, and names the undo step after, the inverted side. The whole
        /// transfer is recorded as one undo step inside UndoRedoMonitor. A failed transfer is shown
        /// as a message, and the data update is still ended.
        /// </summary>
        protected override void CopyAll(Side side)
        {
            var result = ComparisonViewerMessages
                .CopyAllQuestion(new MessageParameter(side.Invert().ToString().ToLower())).Submit()
                .Display();
            if (result != DialogResultCode.Yes)
                return;

            BeginDataUpdate();

            var name = string.Format(Properties.Resources.CopyAllToUndoStepName, side.Invert().ToString());
            try
            {
                using (new UndoRedoMonitor(this, name))
                {
                    using (ProgressReporter.Indeterminate(Properties.Resources.CopyProgressDescription))
                    {
                        AutosarRootComparison.Transfer(side);
                    }
                }
            }
            catch (TransferFailedException e)
            {
                e.AppMessage.Submit().Display();
            }

            EndDataUpdate();
        }


        /// <summary>
        /// The side that must be writable is the opposite of the argument, which matches the
        /// inverted side named in CopyAll. Copying is also blocked by a partial comparison, a set
        /// source-to-target action, or when the comparison reports it cannot transfer.
        /// </summary>
        protected override bool CanCopyAll(Side side)
        {
            var can = CurrentSourceToTargetAction is null &&
                      AutosarRootComparison.CanTransfer();

            switch (side)
            {
                case Side.Left:
                    return can && HasPartialComparison is false && IsRightReadOnly is false;
                case Side.Right:
                    return can && HasPartialComparison is false && IsLeftReadOnly is false;
                default:
                    throw new ArgumentOutOfRangeException(nameof(side), side, null);
            }
        }

        /// <summary>
        /// Set by MergeRuleBased. It is reset to null when a file is changed or the documents are
        /// reloaded.
        /// </summary>
        internal IMergeResult MergeResult { get; private set; }
        
        /// <summary>
        /// The merge is recorded as one undo step named after the rules file, so rulesFile must not
        /// be null.
        /// </summary>
        internal void MergeRuleBased(FileInfo rulesFile)
        {
            BeginDataUpdate();

            using (new UndoRedoMonitor(this, string.Format(Properties.Resources.RuleBasedMergeUndoStepName, rulesFile.Name)))
            {
                MergeResult = ComparisonViewer.Merger.Merge(AutosarRootComparison, rulesFile);
            }

            EndDataUpdate();
        }

        /// <summary>
        /// The user is asked only when a side has unsaved edits; if no question message is
        /// produced, the reload goes ahead without asking. Old file-name errors and the merge
        /// result are cleared only after a successful reload. After a LoadFileException, the error
        /// is attached to whichever side's displayed name equals the failing file, and the tree is
        /// rebuilt.
        /// </summary>
        internal void ReloadDocuments()
        {
            try
            {
                if (AutosarRootComparison.LeftIsDirty || AutosarRootComparison.RightIsDirty)
                {
                    var message = ComparisonViewerMessages.ReloadFilesQuestion();
                    if (message is not null)
                        if (message.Submit().Display() != DialogResultCode.Yes)
                            return;
                }

                // Four progress steps, starting at step zero.
                using (ProgressReporter.Specified(Properties.Resources.ReloadProgressDescription, 4, 0))
                {
                    BeginDataUpdate();
                    try
                    {
                        AutosarRootComparison.Reload();
                    }
                    finally
                    {
                        EndDataUpdate();
                    }
                    RemoveError(nameof(LeftFileName));
                    RemoveError(nameof(RightFileName));
                    MergeResult = null;
                }
            }
            catch (LoadFileException e)
            {
                e.AppMessage.Submit().Display();
                if (e.File == LeftFileName) AddError(nameof(LeftFileName), e.Message, DataErrorSeverity.Error);
                if (e.File == RightFileName) AddError(nameof(RightFileName), e.Message, DataErrorSeverity.Error);
                ReloadItems();
            }

            OnPropertyChanged(nameof(IsSchemaDifferent));
            OnPropertyChanged(nameof(ShowBinaryInfoBorder));
        }

        /// <summary>
        /// Inside the undo step, the swap adds a SwapUndoRedoCommand to the undo stack.
        /// SwapViewModelProperties runs after the data update ends, to exchange the state this view
        /// model keeps for itself.
        /// </summary>
        internal void SwapDocuments()
        {
            using (ProgressReporter.Indeterminate(Properties.Resources.SwapProgressDescription))
            {
                BeginDataUpdate();
                using (new UndoRedoMonitor(this, Properties.Resources.SwapUndoStepName))
                {
                    AutosarRootComparison.Swap();
                    GetUndoRoot().UndoStack.Add(new SwapUndoRedoCommand(this));
                }

                EndDataUpdate();
                SwapViewModelProperties();
            }
        }

        /// <summary>
        /// Swaps the backing title fields rather than the properties. This way a side that was
        /// falling back to its file name keeps doing so, and notifications are raised only once,
        /// after all values are exchanged.
        /// </summary>
        internal void SwapViewModelProperties()
        {
            var temp = IsLeftReadOnly;
            IsLeftReadOnly = IsRightReadOnly;
            IsRightReadOnly = temp;

            var tempTitle = leftTitle;
            leftTitle = rightTitle;
            rightTitle = tempTitle;

            OnPropertyChanged(nameof(LeftFileName));
            OnPropertyChanged(nameof(RightFileName));
            OnPropertyChanged(nameof(LeftTitle));
            OnPropertyChanged(nameof(RightTitle));
        }

        /// <summary>
        /// Clears Items when both sides are empty, and leaves existing items untouched. Otherwise
        /// it adds one root item and expands it and its direct children on the left. Every exit
        /// path ends the data update begun at the top.
        /// </summary>
        private void ReloadItems()
        {
            BeginDataUpdate();

            if (LeftFile is null && RightFile is null)
            {
                Items.Clear();
                EndDataUpdate();
                return;
            }

            if (Enumerable.Any(Items))
            {
                EndDataUpdate();
                return;
            }

            var item = new DiffMergeItem(AutosarRootComparison, null, this);
            Items.Add(item);
            if (Enumerable.Any(item.Children))
            {
                item.IsLeftExpanded = true;
                foreach (var child in item.Children)
                    child.IsLeftExpanded = true;
            }

            EndDataUpdate();
        }

        /// <summary>
        /// Passes comparison property names on as this view model's names. Both IsBinaryIdentical
        /// and Result change ShowBinaryInfoBorder.
        /// </summary>
        private void AutosarRootComparisonOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, nameof(AutosarRootComparison.LeftFile)))
            {
                OnPropertyChanged(nameof(LeftFileName));
                return;
            }

            if (string.Equals(e.PropertyName, nameof(AutosarRootComparison.RightFile)))
            {
                OnPropertyChanged(nameof(RightFileName));
                return;
            }

            if (string.Equals(e.PropertyName, nameof(AutosarRootComparison.IsBinaryIdentical)))
            {
                OnPropertyChanged(nameof(ShowBinaryInfoBorder));
                return;
            }

            if (string.Equals(e.PropertyName, nameof(AutosarRootComparison.Result)))
            {
                OnPropertyChanged(nameof(ShowBinaryInfoBorder));
            }
        }
    }
}
