/*
 * Runs the create-container wizard: the user picks a context file, its firm code is examined
 * asynchronously through GatewayAccess, and after choosing an output file and confirming, an
 * activation request is sent whose returned code is written to that file. ConfirmNavigationRequest
 * guards navigation to the finish view and cancels every attempt until Finished is set; the
 * completion callbacks then call ParentViewModel.NextCommand. The examination results are cached
 * in fields that the ContextFilePath setter and Reset clear, so a new path is examined afresh. A
 * separate command writes an embedded container file to a user-chosen path.
 */
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using Microsoft.Win32;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// View model for creating a torneTec Activation Updatable Container.
    /// </summary>
    public sealed class CreateContainerViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        #region - Backing Stores

        private string contextFilePath = string.Empty;
        /// <summary>
        /// Results of examining the current context file. GetContextInformationCompleted fills
        /// them, and they are cleared whenever ContextFilePath changes, so ConfirmNavigationRequest
        /// re-examines only a new file.
        /// </summary>
        private uint contextFileFirmCode = 0;
        private bool contextFileExamined = false;
        private string contextFileSerial = string.Empty;
        /// <summary>
        /// Parsed content of a DsCmRaC context file. It is null for any other file or when parsing
        /// failed, and in that case the file is handled by its path.
        /// </summary>
        private DsCmRaC? tornetecContext;
        private string updateFilePath = string.Empty;
        private string lifFilePath = string.Empty;

        #endregion

        #region - Constructors & Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreateContainerViewModel()
            : base(ContainerLocator.Current.Resolve<CreateContainerStartupViewModel>())
        {
            // Commands
            this.SaveLifFileCommand = new DelegateCommand(SaveLifeFile);
            this.BrowseContextFileCommand = new DelegateCommand(BrowseContextFile);
        }

        #endregion

        #region - Properties

        /// <summary>
        /// Gets the step name shown for the control driven by this view model.
        /// </summary>
        public string DisplayNameCreateAndPrepareContainer
        {
            get
            {
                return Properties.Resources.CreateContainerViewModel_DisplayCreateAndPrepareContainer;
            }
        }

        /// <summary>
        /// Gets the step name shown for the control driven by this view model.
        /// </summary>
        public override string DisplayNameFinish
        {
            get
            {
                // Failed chooses the caption. The activation callback sets Failed before Finished,
                // so the finish view shows the matching text.
                if (this.Failed)
                {
                    return Properties.Resources.Failed_to_Generate_Update_File;
                }
                return Properties.Resources.DisplayNameFinish_Update_File_Generation_Completed;
            }
        }

        /// <summary>
        /// Gets the long text to show for the control driven by this view model.
        /// </summary>
        public string LongDescriptionCreateNewContainer
        {
            get
            {
                return Properties.Resources.CreateContainerViewModel_LongDescriptionCreateNewContainer;
            }
        }

        /// <summary>
        /// Gets the long text to show for the control driven by this view model.
        /// </summary>
        public string LongDescriptionPrepareExistingContainer
        {
            get
            {
                return Properties.Resources.CreateContainerViewModel_LongDescriptionPrepareExistingContainer;
            }
        }

        /// <summary>
        /// Command for saving the lif file.
        /// </summary>
        public ICommand SaveLifFileCommand { get; }
        public ICommand BrowseContextFileCommand { get; }

        /// <summary>
        /// Gets or sets the path of the context file.
        /// </summary>
        public string ContextFilePath
        {
            get
            {
                return this.contextFilePath;
            }
            set
            {
                // Only a real change clears the cached examination and re-parses the file;
                // assigning the same path keeps the earlier results. Example: changing 'a.DsCmRaC'
                // to 'b.DsCmRaC' zeroes the firm code, sets examined to false and parses b.
                if (this.contextFilePath != value)
                {
                    this.contextFilePath = value;
                    this.contextFileFirmCode = 0;
                    this.contextFileExamined = false;
                    this.contextFileSerial = string.Empty;
                    this.UpdateTornetecContext();
                    OnPropertyChanged(nameof(this.ContextFilePath));
                }
            }
        }

        /// <summary>
        /// Gets the path of the TeldevelCmLif file. 
        /// </summary>
        public string LifFilePath
        {
            get
            {
                return this.lifFilePath;
            }
            set
            {
                this.lifFilePath = value;
                OnPropertyChanged(nameof(this.LifFilePath));
            }
        }

        /// <summary>
        /// Gets the path of the update file that is to be generated by the view model.
        /// </summary>
        public string UpdateFilePath
        {
            get
            {
                return this.updateFilePath;
            }
            private set
            {
                this.updateFilePath = value;
                OnPropertyChanged(nameof(this.UpdateFilePath));
            }
        }

        #endregion

        #region - Methods

        /// <summary>
        /// Writes an embedded container file to a path the user picks. Cancelling the dialog does
        /// nothing, and any error is logged rather than shown.
        /// </summary>
        private void SaveLifeFile()
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = "TeldevelCmRaU files (*.TeldevelCmLif)|*.TeldevelCmLif",
                    RestoreDirectory = true,
                    FileName = "torneTec Activation Container.TeldevelCmLif"
                };

                if (dialog.ShowDialog() == true)
                {
                    this.LifFilePath = dialog.FileName;
                    // Both alternatives are embedded byte resources written verbatim. The choice
                    // depends only on whether the firm code constant equals this one value.
                    byte[] data = SessionManager.Licensing.Constants.FirmCode == 6000010u
                        ? SessionManager.Licensing.Properties.Resources.torneTec_Activation_Container_TestUfc
                        : SessionManager.Licensing.Properties.Resources.torneTec_Activation_Container;
                    File.WriteAllBytes(this.LifFilePath, data);
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(SaveLifeFile));
            }
        }

        /// <summary>
        /// Clears the context first, so a path that isn't DsCmRaC or fails to parse never leaves an
        /// older parse behind. The suffix test is case-sensitive and needs no dot: 'x.DsCmRaC' and
        /// 'xDsCmRaC' are parsed, but 'x.dscmrac' is not.
        /// </summary>
        private void UpdateTornetecContext()
        {
            try
            {
                this.tornetecContext = null;
                if (this.ContextFilePath.EndsWith("DsCmRaC"))
                {
                    this.tornetecContext = DsCmRaC.Deserialize(File.ReadAllText(this.ContextFilePath));
                }
            }
            catch (Exception e)
            {
                // A read or parse failure is only logged. tornetecContext stays null, and later
                // steps fall back to the file path.
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(UpdateTornetecContext));
            }
        }

        private void BrowseContextFile()
        {
            try
            {
                // ContextFilePath changes only when the dialog reports success, so cancelling
                // keeps the current file and its cached examination.
                if (UserInteraction.BrowseContextFile(out string fileName, true))
                {
                    this.ContextFilePath = fileName;
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(BrowseContextFile));
            }
        }

        /// <summary>
        /// Returns whether the user chose an output path. UpdateFilePath is left unchanged on
        /// cancel, and the caller then cancels navigation.
        /// </summary>
        private bool BrowseUpdateFile()
        {
            bool browseUpdateFile = UserInteraction.BrowseUpdateFile(out string fileName, this.ContextFilePath);
            if (browseUpdateFile)
            {
                this.UpdateFilePath = fileName;
            }
            return browseUpdateFile;
        }

        /// <summary>
        /// Only starts the request; the outcome arrives in ActivateProductCodeTornetecCompleted.
        /// The End entry is therefore logged before the service has answered.
        /// </summary>
        private void GenerateUpdateFile()
        {
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(GenerateUpdateFile));

                // The file normally exists because ConfirmNavigationRequest creates it before
                // calling here. If it is missing, no request is sent and neither Failed nor
                // Finished changes.
                if (File.Exists(this.UpdateFilePath))
                {
                    // A parsed DsCmRaC object is sent as is; otherwise the raw file text is read
                    // now and sent.
                    if (this.tornetecContext != null)
                    {
                        GatewayAccess.ActivateProductCodeTornetec(this.tornetecContext, ActivateProductCodeTornetecCompleted);
                    }
                    else
                    {
                        GatewayAccess.ActivateProductCodeTornetec(File.ReadAllText(this.ContextFilePath), ActivateProductCodeTornetecCompleted);
                    }
                }
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(GenerateUpdateFile));
            }
            catch (Exception e)
            {
                // Only failures before the request starts land here. Service errors are handled in
                // ActivateProductCodeTornetecCompleted.
                this.Failed = true;
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(GenerateUpdateFile));
            }
        }

        /// <summary>
        /// Expects the worker result as a four-element array, with a CallResult at index 2 and the
        /// code string at index 3. Success needs an Ok result and a non-empty code, which then
        /// replaces the update file's content. On any other outcome the message is built from the
        /// call result, the file at UpdateFilePath is deleted and the path is cleared. Failed and
        /// Finished are set before NextCommand, so the following confirmation lets navigation to
        /// the finish view through.
        /// </summary>
        private void ActivateProductCodeTornetecCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                bool success = false;
                // Starts as a fresh instance so that a result of another shape still gives
                // GenerateMessageString an object. The cast at index 2 can still yield null.
                SessionManager.Licensing.CallResult? callResult = new();
                if (args.Result is object[] results && results.Length == 4)
                {
                    callResult = results[2] as SessionManager.Licensing.CallResult;
                    string? codeString = results[3] as string;
                    success = callResult != null && callResult.Type == SessionManager.Licensing.CallResultType.Ok && !string.IsNullOrEmpty(codeString);
                    if (success)
                    {
                        File.WriteAllText(this.UpdateFilePath, codeString);
                    }
                }

                if (success)
                {
                    this.Result = Properties.Resources.CreateContainerViewModel_ActivateProductCodeTornetec;
                }
                else
                {
                    this.Result = SessionManager.Licensing.CallResult.GenerateMessageString(callResult,
                        Properties.Resources.CreateContainerViewModel_ActivateProductCodeTornetecCompleted_Error, false);
                    if (File.Exists(this.UpdateFilePath))
                    {
                        try
                        {
                            // A delete failure is only logged, and the error result set above
                            // still stands.
                            File.Delete(this.UpdateFilePath);
                        }
                        catch (Exception exception)
                        {
                            SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ActivateProductCodeTornetecCompleted));
                        }
                    }
                    this.UpdateFilePath = string.Empty;
                }
                this.Failed = !success;
                this.Finished = true;
                // With Finished now true, ConfirmNavigationRequest lets the finish view through.
                ParentViewModel.NextCommand.Execute(null);
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(ActivateProductCodeTornetecCompleted));
            }
        }

        /// <summary>
        /// Expects the worker result as an object array with the CallResult at index 1, the firm
        /// code at 2, an ID at 3 and the serial at 4. Because the casts are direct, any other shape
        /// throws and is reported in a message box. contextFileExamined is set before the result
        /// type is checked, so even a failed examination isn't repeated until the path changes.
        /// </summary>
        private void GetContextInformationCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] results = (object[])args.Result;
                SessionManager.Licensing.CallResult callResult = (SessionManager.Licensing.CallResult)results[1];
                this.contextFileFirmCode = (uint)results[2];
                uint id = (uint)results[3];
                this.contextFileSerial = (string)results[4];
                this.contextFileExamined = true;

                if (callResult.Type != SessionManager.Licensing.CallResultType.Ok)
                {
                    UserInteraction.ShowMessageBox(SessionManager.Licensing.CallResult.GenerateMessageString(callResult,
                        $"An error occurred while trying to analyze context file '{this.ContextFilePath}'.", false),
                        "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (SessionManager.Licensing.Constants.FirmCode != this.contextFileFirmCode)
                {
                    // A mismatch is only logged here and navigation doesn't advance. The user sees
                    // a message at the firm-code check on the next confirmation attempt.
                    SessionManager.SessionManagerLogging.WriteErrorLogEntry(GetType(),
                        $"The context file does not represent a supported CmContainer. Data of the underlying CmContainer: FirmCode='{this.contextFileFirmCode}', CmActID='{id}', Serial='{this.contextFileSerial}'.",
                        nameof(GetContextInformationCompleted));
                }
                else
                {
                    // finally everything is okay: go to the next step
                    ParentViewModel.NextCommand.Execute(null);
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(GetContextInformationCompleted));
                // Shown only for exceptions while reading the result. Errors reported by the
                // service use the message box above.
                UserInteraction.ShowMessageBox($"The following error occurred while trying to analyze the specified TeldevelCmRaC file: '{e.Message}'.",
                    "Could Not Analyze File", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Resets the prepare view model to start fresh.
        /// </summary>
        protected internal override void Reset()
        {
            try
            {
                this.Result = String.Empty;
                // Going through the setter clears the cache and context only when the path wasn't
                // already empty. The explicit assignments below also cover the case where it was.
                this.ContextFilePath = String.Empty;
                this.tornetecContext = null;
                this.contextFileFirmCode = 0;
                this.contextFileExamined = false;
                this.contextFileSerial = string.Empty;
                this.UpdateFilePath = string.Empty;
                this.LifFilePath = string.Empty;
                this.Failed = false;
                this.Finished = false;
                // An empty property name tells WPF bindings that every property may have changed.
                this.OnPropertyChanged(string.Empty);
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(Reset));
            }
        }
        #endregion

        #region - IConfirmNavigationRequest Members

        ///<inheritdoc/> 
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // These checks apply only when heading to the finish view before the work is done.
            // They run in order, and each failing one cancels navigation. Every path through this
            // block cancels, even on success, because finishing is asynchronous and the completion
            // callback advances later.
            if (navigationContext.Uri.OriginalString == "CreateContainerFinishView" && !this.Finished)
            {
                // if the container was not activated yet this is the case of the individual workflow / step
                // so determine whether this container was generated by torneTec first
                if (string.IsNullOrEmpty(this.ContextFilePath))
                {
                    UserInteraction.ShowMessageBox("Specify a TeldevelCmRaC file.",
                        "No File Specified", MessageBoxButton.OK, MessageBoxImage.Information);
                    continuationCallback(false);
                    return;
                }

                // Unlike the DsCmRaC test in UpdateTornetecContext, this check requires the dot;
                // both tests are case-sensitive.
                if (!this.ContextFilePath.EndsWith(".TeldevelCmRaC") && !this.ContextFilePath.EndsWith(".DsCmRaC"))
                {
                    UserInteraction.ShowMessageBox("Specify a TeldevelCmRaC or a DsCmRaC file.",
                        "Incorrect File Type", MessageBoxButton.OK, MessageBoxImage.Information);
                    continuationCallback(false);
                    return;
                }

                if (!File.Exists(this.ContextFilePath))
                {
                    UserInteraction.ShowMessageBox("The specified file does not exist. Enter a valid file path.",
                        "File Does Not Exist", MessageBoxButton.OK, MessageBoxImage.Information);
                    continuationCallback(false);
                    return;
                }

                // Examination is asynchronous: the request is started and navigation is cancelled.
                // GetContextInformationCompleted advances if the firm code matches, and by then
                // contextFileExamined is true.
                if (!this.contextFileExamined)
                {
                    // start helper method to determine firmcode
                    this.contextFileFirmCode = 0;
                    if (this.tornetecContext != null)
                    {
                        // For a DsCmRaC file, the decoded TeldevelCmRaC content is examined without
                        // the ID. Otherwise the file path is passed with the ID requested.
                        GatewayAccess.GetContextInformation(this.tornetecContext.TeldevelCmRaC_DecodedFromBase64, contextAsFilePath: false, GetContextInformationCompleted);
                    }
                    else
                    {
                        GatewayAccess.GetContextInformation(this.ContextFilePath, contextAsFilePath: true, GetContextInformationCompleted);
                    }
                    continuationCallback(false);
                    return;
                }

                // Also catches an examination whose mismatching firm code
                // GetContextInformationCompleted only logged. This is the point where the user is
                // told.
                if (SessionManager.Licensing.Constants.FirmCode != this.contextFileFirmCode)
                {
                    UserInteraction.ShowMessageBox("The specified TeldevelCmRaC file is not a torneTec Activation Container.",
                        "Incorrect CmContainer Type", MessageBoxButton.OK, MessageBoxImage.Error);
                    continuationCallback(false);
                    return;
                }

                // gather update file path and open it for writing (existing content is kept), so user is informed at once in case of failure
                if (this.BrowseUpdateFile())
                {
                    try
                    {
                        // Disposed at once: the probe only checks writability and creates an empty
                        // file if none exists. Holding no handle means the later write or delete
                        // isn't blocked.
                        File.Open(this.UpdateFilePath, FileMode.OpenOrCreate, FileAccess.Write).Dispose();
                    }
                    catch (Exception e)
                    {
                        SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(ConfirmNavigationRequest));
                        UserInteraction.ShowMessageBox("An error occurred while trying to write the specified file. Please choose another file path.",
                            "Error", MessageBoxButton.OK);
                        continuationCallback(false);
                        return;
                    }
                }
                else
                {
                    continuationCallback(false);
                    return;
                }

                // Declining leaves the probed file in place and keeps the wizard on this step.
                MessageBoxResult result = UserInteraction.ShowMessageBox("Do you really want to generate an update file for the specified context file?",
                "Generate file?", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result != MessageBoxResult.Yes)
                {
                    continuationCallback(false);
                    return;
                }
                // Finished is still false here, so navigation is cancelled below; the completion
                // callback advances once the service answers.
                this.GenerateUpdateFile();
                this.OnPropertyChanged(string.Empty);
                continuationCallback(false);
                return;
            }
            // Any other target, or the finish view once Finished is set, is allowed at once.
            continuationCallback(true);
        }
        #endregion
    }
}
