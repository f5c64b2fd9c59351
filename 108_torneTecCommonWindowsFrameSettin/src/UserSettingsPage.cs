/*
 * Backs an options page where the user can export, import and reset their settings and copy demo
 * files. Each of the four commands asks the dialogs object for a file or a confirmation, hands the
 * work to the settings handler, and shows any message the handler returns. A static flag, set by a
 * successful reset, disables export, import and reset on every instance from then on. The dialogs
 * object is supplied after construction through SetPageDialogs, and that call must come before any
 * command runs.
 */
using torneTec.Common.Windows.Frame.Utilities;
using System;
using torneTec.Common.ProductInformation;
using System.Windows;
using System.Windows.Input;
using torneTec.Common.OptionsPages;
using torneTec.Common.Windows.Frame.SettingsManager.Properties;

namespace torneTec.Common.Windows.Frame.SettingsManager
{
    /// <summary>
    /// Keeps user interaction out of the view model. The view model treats a null or empty file
    /// name from either query as a cancel.
    /// </summary>
    internal interface IUserSettingsPageDialogs
    {
        string QueryExportFile();
        string QueryImportFile();
        void DisplayMessage(MessageHandler.IMessage message);
        bool ConfirmMessage(MessageHandler.IMessage message);
    }


    /// <summary>
    /// Each operation returns its success and may give back a message to show. The page displays
    /// nothing when that message is null.
    /// </summary>
    internal interface IUserSettingsHandler
    {
        bool ExportSettings(string exportFile, out MessageHandler.IMessage message);
        bool ImportSettings(string importFile, out MessageHandler.IMessage message);
        bool ResetSettings(out MessageHandler.IMessage message);
        bool HaveDemos { get; }
        bool HaveAnyDemosNotCopied { get; }
        bool CopyDemos(out MessageHandler.IMessage message);
    }


    internal class UserSettingsPageViewModel : ViewModelBase, IOptionsPage
    {
        /// <summary>
        /// Static, so one successful reset applies to every page instance for the rest of the
        /// process. Nothing here clears it.
        /// </summary>
        private static bool settingsHaveBeenReset;

        private readonly IUserSettingsHandler settingsHandler;
        private readonly IProductVersion applicationVersion;
        private readonly string userWorkFolder;
        private readonly MessageHandler.IMessageHandler messageHandler;
        private readonly Help.IHelpDesk helpDesk;
        private readonly TraceLog.ILogger logger;

        private readonly RelayCommand exportCommand;
        private readonly RelayCommand importCommand;
        private readonly RelayCommand resetCommand;
        private readonly RelayCommand copyDemosCommand;

        /// <summary>
        /// Set by SetPageDialogs after construction. The command handlers dereference it without a
        /// null check.
        /// </summary>
        private IUserSettingsPageDialogs pageDialogs;

        internal UserSettingsPageViewModel(IUserSettingsHandler settingsHandler,
            IProductVersion applicationVersion, string userWorkFolder,
            MessageHandler.IMessageHandler messageHandler, 
            Help.IHelpDesk helpDesk,
            TraceLog.ILogger logger)
        {
            this.settingsHandler = settingsHandler;
            this.applicationVersion = applicationVersion;
            this.userWorkFolder = userWorkFolder;
            this.messageHandler = messageHandler;
            this.helpDesk = helpDesk;
            this.logger = logger;
            // Export and import share the reset predicate, so all three commands become disabled
            // once a reset succeeds. The copy-demos command has no predicate and stays available.
            exportCommand = new RelayCommand(ExecuteExportCommand, CanExecuteResetCommand);
            importCommand = new RelayCommand(ExecuteImportCommand, CanExecuteResetCommand);
            resetCommand = new RelayCommand(ExecuteResetCommand, CanExecuteResetCommand);
            copyDemosCommand = new RelayCommand(ExecuteCopyDemosCommand);
        }

        internal void SetPageDialogs(IUserSettingsPageDialogs dialogs)
        {
            pageDialogs = dialogs;
        }

        internal MessageHandler.IMessageHandler MessageHandler
        {
            get { return messageHandler; }
        }

        #region IOptionsPage Members

        /// <summary>
        /// The page holds no editable state. Validation always passes, there is nothing to save,
        /// and the page never reports itself as modified.
        /// </summary>
        bool IOptionsPage.Validate()
        {
            return true;
        }

        void IOptionsPage.SaveChanges()
        {
        }

        void IOptionsPage.ShowHelp()
        {
            // Opens the page's help topic by its id. If no help desk was supplied, the call is
            // skipped.
            helpDesk?.Open(null, SettingsManager.Id.Help.UserSettingsPage);
        }

        void IOptionsPage.OnClosing()
        {
        }

        string IOptionsPage.Title
        {
            get { return Resources.UserSettingsPageTitle; }
        }

        bool IOptionsPage.IsModified
        {
            get { return false; }
        }

        public event EventHandler ModifiedChanged;
        #endregion


        public ICommand ExportCommand
        {
            get { return exportCommand; }
        }
        public ICommand ImportCommand
        {
            get { return importCommand; }
        }
        public ICommand ResetCommand
        {
            get { return resetCommand; }
        }
        public ICommand CopyDemosCommand
        {
            get { return copyDemosCommand; }
        }

        public bool HaveDemos
        {
            get { return settingsHandler.HaveDemos; }
        }

        /// <summary>
        /// The handler's success flag is ignored here; only its message, if any, reaches the user.
        /// </summary>
        private void ExecuteExportCommand(object obj)
        {
            string exportFile = pageDialogs.QueryExportFile();
            if (!string.IsNullOrEmpty(exportFile))
            {
                MessageHandler.IMessage message;
                settingsHandler.ExportSettings(exportFile, out message);
                if (message != null) pageDialogs.DisplayMessage(message);
            }
        }
        private void ExecuteImportCommand(object obj)
        {
            string importFile = pageDialogs.QueryImportFile();
            if (!string.IsNullOrEmpty(importFile))
            {
                MessageHandler.IMessage message;
                settingsHandler.ImportSettings(importFile, out message);
                if (message != null) pageDialogs.DisplayMessage(message);
            }
        }
        private void ExecuteResetCommand(object obj)
        {
            MessageHandler.IMessage message;
            // Only a successful reset sets the flag. After a failed reset the commands stay
            // enabled, so the user can try again.
            bool success = settingsHandler.ResetSettings(out message);
            if (success) settingsHaveBeenReset = true;
            if (message != null) pageDialogs.DisplayMessage(message);
        }
        private bool CanExecuteResetCommand(object obj)
        {
            return !settingsHaveBeenReset;
        }

        /// <summary>
        /// Does nothing when there are no demos. If some demos are not yet copied, the user gets an
        /// OkCancel prompt whose parameters are, in order, the display name, the release name and
        /// the work folder. If all demos are already copied, an Ok message naming the work folder
        /// is shown instead.
        /// </summary>
        private void ExecuteCopyDemosCommand(object obj)
        {
            if (settingsHandler.HaveDemos)
            {
                if (settingsHandler.HaveAnyDemosNotCopied)
                {
                    MessageHandler.IMessage message = messageHandler.SubmitChildMessage(
                        Messages.ConfirmInitialCopyDemos, Common.MessageHandler.Severity.Info,
                        Common.MessageHandler.DialogFormat.OkCancel, 
                            Utils.MessageParameters(applicationVersion.DisplayName,
                            applicationVersion.ReleaseName, userWorkFolder), null, null);
                    // Copies only when the user confirms. Cancelling leaves the demos uncopied and
                    // shows nothing further.
                    if (pageDialogs.ConfirmMessage(message))
                    {
                        MessageHandler.IMessage copyDemosMessage;
                        settingsHandler.CopyDemos(out copyDemosMessage);
                        if (copyDemosMessage != null) pageDialogs.DisplayMessage(copyDemosMessage);
                    }
                }
                else
                {
                    MessageHandler.IMessage message = messageHandler.SubmitChildMessage(
                        Messages.DemosAlreadyCopied, Common.MessageHandler.Severity.Ok,
                        Common.MessageHandler.DialogFormat.Ok, Utils.MessageParameters(userWorkFolder), null, null);
                    pageDialogs.DisplayMessage(message);
                }
            }
        }
    }
}
