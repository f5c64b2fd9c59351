/*
 * Detects external edits and deletions of the left and right comparison files by comparing their
 * current last write times against stored baselines. The document window calls SaveLastWriteTime
 * when it is deactivated and CheckLastWriteTime when it is reactivated. On a detected change, the
 * user is asked whether to reload. On a deletion, the user is asked whether to close the session.
 * ResetLastWriteTime clears one side's baseline when the root comparison reports a new file, so
 * that side is skipped until the next save. Suspend and Resume switch the check off and on. Two
 * settings flags can silence the changed and deleted prompts.
 */
using System;
using System.IO;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow
{
    /// <summary>
    /// Monitors changes of the file system for specific files of the current comparison session
    /// </summary>
    public class FileWatcher : IFileWatcher
    {
        /// <summary>
        /// Gets the autosar root comparison document window.
        /// </summary>
        private AutosarRootComparisonDocumentWindow autosarRootComparisonDocumentWindow;
            
        /// <summary>
        /// Gets a value indicating that we should not check for changes
        /// </summary>
        private bool isSuspended;

        /// <summary>
        /// Gets the last know write time of the left file.
        /// </summary>
        private DateTime? leftFileLastWriteTime;

        /// <summary>
        /// Set once a missing left file has been handled, so the deletion prompt is not repeated on
        /// every activation while the file stays missing. The right side mirrors this.
        /// </summary>
        private bool leftFileNotExist;

        /// <summary>
        /// Gets the last know write time of the right file.
        /// </summary>
        private DateTime? rightFileLastWriteTime;

        private bool rightFileNotExist;

        /// <summary>
        /// Both flags stay false when no settings are given, so both prompts are shown by default.
        /// </summary>
        private readonly bool noFileDeletedHint;
        private readonly bool noFileChangedHint;

        /// <inheritdoc />
        public FileWatcher(AutosarRootComparisonDocumentWindow autosarRootComparisonDocumentWindow, Settings settings)
        {
            this.autosarRootComparisonDocumentWindow = autosarRootComparisonDocumentWindow;
            
            if (settings != null)
            {
                noFileDeletedHint = settings.NoFileDeletedHint;
                noFileChangedHint = settings.NoFileChangedHint;
            }
        }

        /// <inheritdoc />
        public void SaveLastWriteTime()
        {
            if (autosarRootComparisonDocumentWindow.ViewModel.LeftFile != null)
            {
                // Refresh reloads the cached FileInfo state; without it LastWriteTime could be the
                // value read when the object was created.
                autosarRootComparisonDocumentWindow.ViewModel.LeftFile.Refresh();
                leftFileLastWriteTime = autosarRootComparisonDocumentWindow.ViewModel.LeftFile.LastWriteTime;
            }
            else
            {
                // A null baseline makes CheckLastWriteTime skip this side entirely.
                leftFileLastWriteTime = null;
            }

            if (autosarRootComparisonDocumentWindow.ViewModel.RightFile != null)
            {
                autosarRootComparisonDocumentWindow.ViewModel.RightFile.Refresh();
                rightFileLastWriteTime = autosarRootComparisonDocumentWindow.ViewModel.RightFile.LastWriteTime;
            }
            else
            {
                rightFileLastWriteTime = null;
            }
        }

        /// <inheritdoc />
        public void ResetLastWriteTime(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    leftFileLastWriteTime = null;
                    break;

                case Side.Right:
                    rightFileLastWriteTime = null;
                    break;

                default:
                    // Only Left and Right are accepted; any other Side value throws.
                    throw new ArgumentOutOfRangeException(nameof(side), side, null);
            }
        }

        /// <inheritdoc />
        public void CheckLastWriteTime()
        {
            var isLeftFileChanged = false;
            var isRightFileChanged = false;

            // While suspended, neither the files are refreshed nor any prompt is shown.
            if (isSuspended)
            {
                return;
            }

            // A side is checked only if both a baseline and a file are present. After
            // ResetLastWriteTime, changes go unreported until SaveLastWriteTime runs again.
            if (leftFileLastWriteTime != null && autosarRootComparisonDocumentWindow.ViewModel.LeftFile != null)
            {
                autosarRootComparisonDocumentWindow.ViewModel.LeftFile.Refresh();

                // True means the user closed the session, so the method stops without looking at
                // the right file. If the session is kept, Exists is false below and no change is
                // reported.
                if (FileNotExistCloseSession(autosarRootComparisonDocumentWindow.ViewModel.LeftFile, ref leftFileNotExist))
                {
                    return;
                }

                if (autosarRootComparisonDocumentWindow.ViewModel.LeftFile.Exists
                    && leftFileLastWriteTime != autosarRootComparisonDocumentWindow.ViewModel.LeftFile.LastWriteTime)
                {
                    isLeftFileChanged = true;
                }
            }

            // Same procedure as the left side, using the right side's baseline and missing-file
            // flag.
            if (rightFileLastWriteTime != null && autosarRootComparisonDocumentWindow.ViewModel.RightFile != null)
            {
                autosarRootComparisonDocumentWindow.ViewModel.RightFile.Refresh();

                if (FileNotExistCloseSession(autosarRootComparisonDocumentWindow.ViewModel.RightFile, ref rightFileNotExist))
                {
                    return;
                }

                if (autosarRootComparisonDocumentWindow.ViewModel.RightFile.Exists
                    && rightFileLastWriteTime != autosarRootComparisonDocumentWindow.ViewModel.RightFile.LastWriteTime)
                {
                    isRightFileChanged = true;
                }
            }

            // When both files changed, one prompt lists both names separated by a newline. Yes
            // reloads both documents together.
            if (isLeftFileChanged && isRightFileChanged)
            {
                var changedFiles = autosarRootComparisonDocumentWindow.ViewModel.LeftFileName + "\n"
                                   + autosarRootComparisonDocumentWindow.ViewModel.RightFileName;
                var reloadDialog = ShowFileExternalyChangedMessage(changedFiles);
                // Cancel leaves both baselines unchanged, so the same change is reported again on
                // the next activation. Cancel also comes back while a partial comparison is open.
                if (reloadDialog == DialogResultCode.Cancel)
                {
                    return;
                }
                if (reloadDialog == DialogResultCode.Yes)
                {
                    ((AutosarRootComparisonViewModel)autosarRootComparisonDocumentWindow.ViewModel).ReloadDocuments();
                }

                // After Yes or No the baselines move to the current times, so an ignored change is
                // not reported again.
                leftFileLastWriteTime = autosarRootComparisonDocumentWindow.ViewModel.LeftFile.LastWriteTime;
                rightFileLastWriteTime = autosarRootComparisonDocumentWindow.ViewModel.RightFile.LastWriteTime;
            }
            else if (isLeftFileChanged)
            {
                var reloadDialog = ShowFileExternalyChangedMessage(
                    ((AutosarRootComparisonViewModel)autosarRootComparisonDocumentWindow.ViewModel).LeftFileName);
                if (reloadDialog == DialogResultCode.Cancel)
                {
                    return;
                }
                // For one side, Yes writes the current left name back to its own property instead
                // of calling ReloadDocuments as in the two-file case.
                if (reloadDialog == DialogResultCode.Yes)
                {
                    ((AutosarRootComparisonViewModel)autosarRootComparisonDocumentWindow.ViewModel).LeftFileName =
                        ((AutosarRootComparisonViewModel)autosarRootComparisonDocumentWindow.ViewModel).LeftFileName;
                }

                leftFileLastWriteTime = autosarRootComparisonDocumentWindow.ViewModel.LeftFile.LastWriteTime;
            }
            else if (isRightFileChanged)
            {
                var reloadDialog = ShowFileExternalyChangedMessage(
                    ((AutosarRootComparisonViewModel)autosarRootComparisonDocumentWindow.ViewModel).RightFileName);
                if (reloadDialog == DialogResultCode.Cancel)
                {
                    return;
                }
                if (reloadDialog == DialogResultCode.Yes)
                {
                    ((AutosarRootComparisonViewModel)autosarRootComparisonDocumentWindow.ViewModel).RightFileName =
                        ((AutosarRootComparisonViewModel)autosarRootComparisonDocumentWindow.ViewModel).RightFileName;
                }

                rightFileLastWriteTime = autosarRootComparisonDocumentWindow.ViewModel.RightFile.LastWriteTime;
            }
        }

        /// <inheritdoc />
        public void Suspend()
        {
            isSuspended = true;
        }

        /// <inheritdoc />
        public void Resume()
        {
            isSuspended = false;
        }

        /// <summary>
        /// Returns No when change hints are disabled, so the caller silently advances the baseline.
        /// With a partial comparison open, it only shows a notice and returns Cancel, keeping the
        /// baseline so the prompt comes back later.
        /// </summary>
        private DialogResultCode ShowFileExternalyChangedMessage(string changedFiles)
        {
            if (noFileChangedHint)
            {
                return DialogResultCode.No;
            }

            if (autosarRootComparisonDocumentWindow.ViewModel.HasPartialComparison)
            {
                ComparisonViewerMessages.FileExternalyChangedButHasPartial(new MessageParameter(changedFiles))
                    .Submit().Display();
                return DialogResultCode.Cancel;
            }

            return ComparisonViewerMessages.FileExternalyChangedReloadQuestion(new MessageParameter(changedFiles))
                .Submit()
                .RenameButton(DialogResultCode.Yes, Properties.Resources.ReloadButtonCaption)
                .RenameButton(DialogResultCode.No, Properties.Resources.IgnoreMessageButton)
                .Display();
        }

        /// <summary>
        /// Returns true only when the user chose to close and the window was closed. The flag is
        /// passed by ref to hold per-side state. Example: file deleted, flag false, so the flag is
        /// set and the user is prompted; the user keeps the session. On the next activation, flag
        /// true and file still missing, so it returns false silently. Once the file reappears, the
        /// flag is cleared and the time check proceeds.
        /// </summary>
        private bool FileNotExistCloseSession(FileInfo file, ref bool fileExistFlag)
        {
            if (fileExistFlag)
            {
                // reset fileExistFlag flag if user has pointed another file with the same name, 
                // so that we notify it
                if (file.Exists)
                {
                    fileExistFlag = false;
                }
                else
                {
                    return false;
                }
            }

            if (!file.Exists)
            {
                fileExistFlag = true;
                // With deletion hints disabled, the flag is still set but no prompt is shown and
                // the session stays open.
                if (noFileDeletedHint)
                {
                    return false;
                }

                if (ComparisonViewerMessages.FileNotExistCloseSessionQuestion(new MessageParameter(file.Name))
                .Submit()
                .RenameButton(DialogResultCode.Yes, Properties.Resources.CloseSessionButtonCaption)
                .RenameButton(DialogResultCode.No, Properties.Resources.KeepSessionButtonCaption)
                .Display() == DialogResultCode.Yes)
                {
                    // Any open partial comparison is closed first, without saving, before the root
                    // window closes.
                    if (autosarRootComparisonDocumentWindow.ViewModel.HasPartialComparison)
                    {
                        // close partial if open
                        var partialOpen = ComparisonViewer.GetOpenPartialSession(autosarRootComparisonDocumentWindow);
                        partialOpen?.CloseWithoutSaving();
                    }
                    autosarRootComparisonDocumentWindow.CloseWithoutSaving();

                    return true;
                }                
            }
            return false;
        }
    }
}
