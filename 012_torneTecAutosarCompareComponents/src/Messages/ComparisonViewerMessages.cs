using torneTec.AutosarCompare.Core.Messages;
using System.Linq;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Messages
{
    /// <summary>
    /// Factory methods for the viewer's dialog messages. Each call returns a new AppMessage, so
    /// parameters added to one message never build up on another. The three leading numbers are the
    /// same for every message here; only the third differs, and it runs from 3 to 19 with 7
    /// skipped. A new message should use a number not already taken.
    /// </summary>
    internal class ComparisonViewerMessages
    {
        #region No further diff found Warning Message

        #region start of message declaration

        /// <summary>
        /// This warning uses DialogFormat.OK, while the two search-end warnings below use OKOnly.
        /// </summary>
        internal static AppMessage NoFurtherDiffsFound()
        {
            return new AppMessage(90, 300, 3, "ComparisonViewer", Severity.Warning, DialogFormat.OK);
        }
        #endregion


        #endregion

        #region Search reached end Info Message

        #region start of message declaration
        /// <summary>
        /// text: No further search results.
        /// descr.: No further elements matching the search pattern could be found.
        /// </summary>
        internal static AppMessage SearchReachedEnd()
        {
            // This is declared as Severity.Warning, even though the region name calls it an info
            // message.
            return new AppMessage(90, 300, 4, "ComparisonViewer", Severity.Warning, DialogFormat.OKOnly);
        }
        #endregion

        #endregion

        #region Search reached begin Info Message

        #region start of message declaration
        /// <summary>
        /// text: Reached beginning of document. No search results.
        /// descr.: No elements matching the search pattern before current selection.
        /// 
        /// invoked from: 
        /// - torneTec.AutosarCompare.Components.ComparisonViewer.ViewModels.CompareNodeProxyTreeViewModel.SelectPreviousMatch(IList`1)
        /// </summary>
        internal static AppMessage SearchReachedBegin()
        {
            return new AppMessage(90, 300, 5, "ComparisonViewer", Severity.Warning, DialogFormat.OKOnly);
        }
        #endregion
        #endregion

        #region Search not found Warning Message

        #region start of message declaration
        /// <summary>
        /// text: No search results were found for the search text.\nTry using different keywords.
        /// descr.: No matches between compared diffs and specified search pattern.
        /// </summary>
        internal static AppMessage SearchNotFound()
        {
            // This warning is raised when a search finds no match at all. SearchReachedEnd and
            // SearchReachedBegin cover the case where matches exist only in the other direction.
            return new AppMessage(90, 300, 6, "ComparisonViewer", Severity.Warning, DialogFormat.OK);
        }
        #endregion
        #endregion


        #region Should save files Question Message

        #region start of message declaration
        /// <summary>
        /// The private factory builds the bare message, and the public method adds the single
        /// parameter. Callers therefore never get a message with the parameter missing.
        /// </summary>
        private static AppMessage CreateSaveFilesQuestion()
        {
            return new AppMessage(90, 300, 8, "ComparisonViewer", Severity.Question, DialogFormat.YesNoCancel);
        }

        /// <summary>
        /// <para>text: &lt;filenames&gt; need to be saved to proceed with merge.\nSave files?</para> 
        /// <para>descr.: Common message to ask user if files should be saved if they have changes before they are merged. (Currently not used)</para>
        /// </summary>
        internal static AppMessage SaveFilesQuestion(MessageParameter FileNames)
        {
            AppMessage msg = CreateSaveFilesQuestion();
            // The message text has one placeholder, for the file names, and it is filled by this
            // parameter.
            msg.Parameters.Add(FileNames);
            return msg;
        }
        #endregion
        #endregion

        #region CopyAll Question Message

        #region start of message declaration
        private static AppMessage CreateCopyAllQuestion()
        {
            // YesNoCancel lets the caller tell "don't transfer" apart from "abort the action".
            return new AppMessage(90, 300, 9, "ComparisonViewer", Severity.Question, DialogFormat.YesNoCancel);
        }

        /// <summary>
        /// <para>text: All differences will be transferred to &lt;side A or B&gt;. Continue?</para> 
        /// <para>descr.: Common message to ask user if all available diffs should be transferred to the side given in the message argument.</para>
        /// </summary>
        internal static AppMessage CopyAllQuestion(MessageParameter TargetSide)
        {
            AppMessage msg = CreateCopyAllQuestion();
            // The target side is passed in by the caller; this message does not determine it.
            msg.Parameters.Add(TargetSide);
            return msg;
        }
        #endregion
        #endregion

        #region Reload Question Message

        #region start of message declaration

        /// <summary>
        /// text: Differences could have been lost. Do you want to reload the files?
        /// descr.: Shows a confirmation dialog for reloading the files after undo all the relevant changes to the autosar files.
        /// </summary>
        internal static AppMessage ReloadFilesQuestion()
        {
            // This has no parameters. The files to reload come from the caller's context.
            return new AppMessage(90, 300, 10, "ComparisonViewer", Severity.Question, DialogFormat.YesNoCancel);
        }
        #endregion

        #endregion

        #region Could not locate Error Message

        #region start of message declaration

        /// <summary>
        /// text: Could not locate &lt;File Name&gt;. 
        /// descr.: Shows an error message about the fact that one ore more of given files in the session file could not be loaded or found.
        /// </summary>
        internal static AppMessage CouldNotLocate()
        {
            // This error takes no parameter, even though the documented text names a file.
            return new AppMessage(90, 300, 11, "ComparisonViewer", Severity.Error, DialogFormat.OK);
        }
        #endregion

        #endregion

        #region Has open partial comparison Question Message

        #region start of message declaration

        /// <summary>
        /// text: Do you want to save changes to the partial comparison file made since the last save?
        /// descr.: Shows a question about the fact that the partial comparison has changes since last save.
        /// </summary>
        internal static AppMessage SavePartialComparisonQuestion()
        {
            // YesNoCancel lets the user save, discard, or stay. The warning below takes OKOnly and
            // only informs.
            return new AppMessage(90, 300, 12, "ComparisonViewer", Severity.Question, DialogFormat.YesNoCancel);
        }

        /// <summary>
        /// text: Partial comparison in \"&lt;File Name&gt;\" has unsaved changes.
        /// descr.: Shows a question about the fact that the partial comparison has changes which are saved.
        /// </summary>
        internal static AppMessage HasOpenPartialComparisonQuestion()
        {
            // This is declared as a Warning with OKOnly, even though it is named as a question.
            return new AppMessage(90, 300, 13, "ComparisonViewer", Severity.Warning, DialogFormat.OKOnly);
        }
        #endregion

        #endregion

        #region Demo Folder not found Error Message

        #region start of message declaration

        /// <summary>
        /// text: No source folder could be located. Please check your installation.
        /// descr.: Shows an error message about the fact that no source folder could be located.
        /// </summary>
        internal static AppMessage CouldNotLocateDemoFolder()
        {
            return new AppMessage(90, 300, 14, "ComparisonViewer", Severity.Error, DialogFormat.OK);
        }
        #endregion

        #endregion

        #region DiffReport could not save Warning Message

        #region start of message declaration
        private static AppMessage CreateCouldNotSaveDiffReport()
        {
            // This is declared as Severity.Error, even though the region name calls it a warning.
            return new AppMessage(90, 300, 15, "ComparisonViewer", Severity.Error, DialogFormat.OK);
        }

        /// <summary>
        /// text: Could not save diff report.\n{reason}.
        /// descr.: Shows the message that the diff report could not be saved, with the reason as message parameter.
        /// 
        /// invoked from: 
        /// - torneTec.AutosarCompare.Components.ComparisonViewer.ViewModels.DarcComparisonViewModel.SaveDiffReportDialogWorkItem(MessageInfo`2)
        /// </summary>
        internal static AppMessage CouldNotSaveDiffReport(MessageParameter reason)
        {
            AppMessage msg = CreateCouldNotSaveDiffReport();
            // The reason fills the {reason} placeholder on the second line of the text.
            msg.Parameters.Add(reason);
            return msg;
        }
        #endregion
        #endregion

        #region File Externaly Changed Question Message

        #region start of message declaration
        private static AppMessage CreateFileExternalyChangedReloadQuestion()
        {
            // YesNo has no cancel option, so declining means keeping the files as loaded.
            return new AppMessage(90, 300, 16, "ComparisonViewer", Severity.Question, DialogFormat.YesNo);
        }

        /// <summary>
        /// <para>text: The file&lt;s&gt; &lt;&lt;filenames&gt;&gt; were changed externally. Do you want to reload it&lt;them&gt;?</para> 
        /// <para>descr.: Common message to ask the user if changed files (externally) should be reloaded.</para>
        /// </summary>
        internal static AppMessage FileExternalyChangedReloadQuestion(MessageParameter FileNames)
        {
            AppMessage msg = CreateFileExternalyChangedReloadQuestion();
            msg.Parameters.Add(FileNames);
            return msg;
        }
        #endregion
        #endregion

        #region File in session not exist Question Message

        #region start of message declaration
        private static AppMessage CreateFileNotExistCloseSessionQuestion()
        {
            // Answering yes means the session is closed and a new one is created.
            return new AppMessage(90, 300, 17, "ComparisonViewer", Severity.Question, DialogFormat.YesNo);
        }

        /// <summary>
        /// <para>text: The file &lt;filename&gt; could not be found. Do you want to create a new session?</para> 
        /// <para>descr.: Common message to ask the user if the session should be closed and a new one is created.</para>
        /// </summary>
        internal static AppMessage FileNotExistCloseSessionQuestion(MessageParameter FileName)
        {
            AppMessage msg = CreateFileNotExistCloseSessionQuestion();
            msg.Parameters.Add(FileName);
            return msg;
        }
        #endregion
        #endregion

        #region file externaly changed but session has partial error message

        #region start of message declaration
        private static AppMessage CreateFileExternalyChangedButHasPartial()
        {
            // This is shown with OK only, because the partial comparison is closed whatever the
            // user answers.
            return new AppMessage(90, 300, 18, "ComparisonViewer", Severity.Warning, DialogFormat.OK);
        }

        /// <summary>
        /// <para>text: One or more autosar files &lt;&lt;filenames&gt;&gt; within the session have been changed by another application while at the same time there are unsaved changes in partial comparison. Partial comparison will be closed.</para> 
        /// <para>descr.: Common warning text about the fact that the session has unsaved partial comparison, but file changed outside.</para>
        /// </summary>
        internal static AppMessage FileExternalyChangedButHasPartial(MessageParameter FileNames)
        {
            AppMessage msg = CreateFileExternalyChangedButHasPartial();
            msg.Parameters.Add(FileNames);
            return msg;
        }
        #endregion
        #endregion

        #region Restart DaRC to take effect.

        #region start of message declaration
        private static AppMessage CreateRestartDarcToTakeEffect()
        {
            // GeneralViewModel.SaveChanges uses this message when the container-order option
            // changes.
            return new AppMessage(90, 300, 19, "ComparisonViewer", Severity.Warning, DialogFormat.OK);
        }

        /// <summary>
        /// <para>text: Changes in option(s) {changedOptions} will only take effect on application restart. </para> 
        /// <para>descr.: Changes in option(s) will only take effect on application restart. </para>
        /// </summary>
        internal static AppMessage RestartDarcToTakeEffect(MessageParameter changedOptions)
        {
            AppMessage msg = CreateRestartDarcToTakeEffect();
            // The parameter names the changed option or options, and it fills {changedOptions}.
            msg.Parameters.Add(changedOptions);
            return msg;
        }
        #endregion

        #endregion

    }
}
