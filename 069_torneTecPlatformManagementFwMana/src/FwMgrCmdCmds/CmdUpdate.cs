/*
 * Runs the firmware update steps against a FwWrapperApp held in _fwMgr. The steps read the archive
 * content, turn it into a handling list of control data, read the connected platform, and drive
 * the incremental update loop through returned flags. _fwMgr is created only by
 * GetContentOfActualArchive and GetConnectedPlatformInformationModel, so one of them must run
 * before the methods that use it. Each of them creates a new wrapper, which discards the earlier
 * one. The Show methods only print fixed console texts for the dialog states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.Common;
using torneTec.InterfaceDefinitions.FwManagement;
using torneTec.PlatformManagement.FwManagerCmd.DataForCustomerUpdate;
using torneTec.PlatformManagement.FwManagerCmd.Messages;
using torneTec.PlatformManagement.FwManagerCmd.Messages.DataMessages;
using torneTec.PlatformManagement.FwManagerCmd.Messages.DialogMessages;
using torneTec.PlatformManagement.Utilities.FileVersion;
using torneTec.PlatformManagement.FwMgrCmdLineUpdateInterface;
using FwUpdateManagerInterfaceCmdTool;
using SessionManager.Initialization;
using torneTec.Runtime.InterfaceDefinitions.Security;
using torneTec.FwMgr.ExtMessages;


namespace torneTec.PlatformManagement.FwManagerCmd.FwMgrCmdCmds
{
    internal class CmdUpdate : CmdBase
    {
        #region Private Members

        /// <summary>
        /// Filled through ref by EvaluateArchiveContent with the control data of the default
        /// archive, and left unchanged if the identifiers cannot be read.
        /// </summary>
        private object _updateControlData;
        /// <summary>
        /// Filled the same way from the customer archive, and only when customer content exists.
        /// </summary>
        private object _customerUpdateControlData;
        private FwWrapperApp _fwMgr;
        /// <summary>
        /// Result of the last incremental work step; DoIncrementalWork uses it to choose a reset.
        /// </summary>
        private bool _interrupt;

        #endregion Private Members

        #region Methods

        #region - Methods to manage Fw Manager Command-Line Update Dialog -

        internal void ShowMessageAllowInventoryUpdate()
        {
            ConsoleOutput.stdOutput("This platform is not supported by firmware versions you are using. That's why a firmware inventory update is required.");
        }

        internal void ShowMessageHaltDueTo255KByListConstraint()
        {
            string message = "ERROR: Flash firmware size is too large for used platform." + Environment.NewLine;
            message += "        The minimum supported size of the flash firmware list is 255 kByte";
            ConsoleOutput.stdOutput(message);
        }

        internal void ShowMessageHaltDueToUpdateAvailable()
        {
            string message = "Important:" + Environment.NewLine;
            message += "        There is a newer version of one or more Custom Defined firmware components available in the storage.";
            ConsoleOutput.stdOutput(message);
        }

        internal void ShowMessageMakeInventoryUpdate()
        {
            string message = "Important:" + Environment.NewLine;
            message += "        Due to the parameters used in the system file updater, it's required that the platform's firmware files are read into the firmware inventory. There is no consistency with the firmware inventory. Click 'update firmware inventory' button to do this.";
            ConsoleOutput.stdOutput(message);
        }

        internal void ShowMessagePlatformCommunicating()
        {
            string message = "Platform is communicating";
            ConsoleOutput.stdOutput(message);
        }

        internal void ShowMessageCommandCompleted()
        {
            string message = string.Format("Last command succeeded.");
            ConsoleOutput.stdOutput(message);
        }

        internal void ShowMessageWarningDueToBfwUpgrade(string updateOption)
        {
            string message;

            // Exactly "attention", "cmdline" and "fwmgr" have their own texts; every other value,
            // "park" included, falls to the last message.
            if (updateOption.Equals("attention"))
            {
                message = "You have cancelled the warning message due to BootFirmware update that is required. The update will lead to a platform status switch-off that can only be cancelled by a power cycle of the platform.";
            }
            else if (updateOption.Equals("cmdline"))
            {
                message = "BootFirmware update is required. The update will lead to a platform status switch-off that can only be cancelled by a power cycle of the platform. You can continue updating the platform through the command-line interface.";
            }
            else if (updateOption.Equals("fwmgr"))
            {
                message = "BootFirmware update is required. The update will lead to a platform status switch-off that can only be cancelled by a power cycle of the platform. You can continue updating the platform in firmware manager.";
            }
            else // updateOption "park"
            {
                message = "BootFirmware update is required. That will lead to a platform status switch-off that can only be cancelled by a power cycle of the platform. Execute the firmware update again and run FW Assist tool to directly parse the new firmware components.";
            }

            ConsoleOutput.stdOutput(message);
        }

        #endregion - Methods to manage Fw Manager Command-Line Update Dialog -

        #region - Get Archive Content -

        /// <summary>
        /// Creates a new wrapper. Without arcselect, or with arcselect but no file name, it reads
        /// the default and customer archive content into archiveInformation. Otherwise it only
        /// points the current information model at the given file, and archiveInformation is left
        /// unchanged.
        /// </summary>
        internal void GetContentOfActualArchive(ref ArchiveInformation archiveInformation, CommandOptions commandOptions)
        {
            ConsoleOutput.stdOutput("Reading firmware archive...");
            DsPlatformId dsPlatformId = GetPlatformIdFromPlatformTypeAndSerialNumber(commandOptions);
            _fwMgr = new FwWrapperApp();
            if (!commandOptions.AttribArcSelect || (commandOptions.AttribArcSelect && string.IsNullOrEmpty(commandOptions.ArchiveFileName)))
            {
                archiveInformation.DefaultArchiveContent = (string)_fwMgr.FwUpdateManagerInclusive.GetContentOfArchive(dsPlatformId, UpdateLogReporting.Disable, "");
                archiveInformation.CustomArchiveContent = (string)_fwMgr.FwUpdateManagerInclusive.GetCustomerArchiveContent();
            }
            else
            {
                RheinInformationModel currentRheinInformationModel = (RheinInformationModel)_fwMgr.FwUpdateManagerInclusive.GetCurrentInformationModel();
                currentRheinInformationModel.RheinPath = commandOptions.ArchiveFileName;
            }
        }

        internal void GetUpdateManagerControlDataAndHandlingListFromArchiveContent(CommandOptions commandOptions, ArchiveInformation archiveInformation, ref List<ControlRelatedData> firmwareHandlingList, ref torneTec.InterfaceDefinitions.Common.DsPlatformId dsPlatformId)
        {
            // Overwrites the caller's platform id from the options before evaluation, so the
            // caller gets the same id that was used here.
            dsPlatformId = GetPlatformIdFromPlatformTypeAndSerialNumber(commandOptions);
            string archiveContent = archiveInformation.DefaultArchiveContent;
            string archiveCustomContent = archiveInformation.CustomArchiveContent;

            // Passes the two fields by ref, so the evaluation fills _updateControlData and
            // _customerUpdateControlData directly.
            EvaluateArchiveContent(archiveContent, archiveCustomContent, ref firmwareHandlingList, dsPlatformId, ref _updateControlData, ref _customerUpdateControlData);
            ConsoleOutput.stdOutput("Reading firmware archive - finished");
        }

        /// <summary>
        /// Fills the wrapper's information model first from the customer archive, if any, and then
        /// from the default archive. Each step whose identifiers can be read adds one
        /// ControlRelatedData to the list, so with both present the customer entry comes first,
        /// tagged ChangeCustomFirmware, and the default entry second, tagged ChangeType.
        /// </summary>
        private void EvaluateArchiveContent(string archiveContent, string archiveCustomContent, ref List<ControlRelatedData> firmwareHandlingList, torneTec.InterfaceDefinitions.Common.DsPlatformId dsPlatformId, ref object updateControlData, ref object customerUpdateControlData)
        {
            IFwUpdateManagerInclusive fwMgrCmdLineApp = _fwMgr.FwUpdateManagerInclusive;

            #region Parsing from forced customer defined firmware components stored in the archive

            // An empty customer content skips this block, so no customer entry is added and
            // customerUpdateControlData stays as it was.
            if (!string.IsNullOrEmpty(archiveCustomContent))
            {
                fwMgrCmdLineApp.FillInformationModelWithContentOfCustomerArchive();
                RheinInformationModel currentInformationModel = (RheinInformationModel)fwMgrCmdLineApp.GetCurrentInformationModel();

                if (currentInformationModel.GetOverallOrderNumbersAndBasicIdentifiers())
                {
                    customerUpdateControlData = (ControlRelatedData)fwMgrCmdLineApp.GetArchiveInformationForTool();
                    // The same object is stored in the list, so setting LinkAction on the next
                    // line also changes the listed entry.
                    firmwareHandlingList.Add(((ControlRelatedData)customerUpdateControlData));
                    ((ControlRelatedData)customerUpdateControlData).LinkAction = (int)ArchiveDataOptions.ChangeCustomFirmware;
                }
            }
            #endregion

            #region Parsing from archive firmware data to be updated
            fwMgrCmdLineApp.FillInformationModelWithContentOfDefaultArchive();
            RheinInformationModel currentInformationModel2 = (RheinInformationModel)fwMgrCmdLineApp.GetCurrentInformationModel();
            // Only the default archive model gets the platform id; the customer model is evaluated
            // without one.
            currentInformationModel2.RheinDsPlatformId = dsPlatformId;

            if (currentInformationModel2.GetOverallOrderNumbersAndBasicIdentifiers())
            {
                updateControlData = (ControlRelatedData)fwMgrCmdLineApp.GetArchiveInformationForTool();
                firmwareHandlingList.Add(((ControlRelatedData)updateControlData));
                ((ControlRelatedData)updateControlData).LinkAction = (int)ArchiveDataOptions.ChangeType;
            }

            #endregion
        }

        #endregion - Get Archive Content -

        #region - Get Platform Content -

        /// <summary>
        /// Replaces _fwMgr with a new wrapper and reads the platform chosen by the options. A read
        /// error prints a message and throws CommandLineException. Any status other than processed
        /// or error returns without a message.
        /// </summary>
        internal void GetConnectedPlatformInformationModel(CommandOptions commandOptions)
        {
            ConsoleOutput.stdOutput("Reading connected platform...");

            _fwMgr = new FwWrapperApp();
            DsPlatformId dsPlatformId = GetPlatformIdFromPlatformTypeAndSerialNumber(commandOptions);

            IRheinInformationModel rheinInformationModel = _fwMgr.GetCurrentPlatformInformationModel(dsPlatformId, UpdateLogReporting.Disable);
            if (rheinInformationModel.StatusPackageReadIn == BootFirmwareReadInInfo.Processed)
            {
                ConsoleOutput.stdOutput("Reading connected platform - finished");
            }
            else if (rheinInformationModel.StatusPackageReadIn == BootFirmwareReadInInfo.Error)
            {
                ConsoleOutput.errorOutputAndLog("Reading connected platform - failed");
                throw new CommandLineException();
            }
        }

        private static DsPlatformId GetPlatformIdFromPlatformTypeAndSerialNumber(CommandOptions commandOptions)
        {
            DsPlatformId dsPlatformId = null;
            // Upper-casing makes the match case-insensitive, and a null type reaches the default
            // branch.
            switch (commandOptions.PlatformType?.ToUpperInvariant())
            {
                // Only DS1104, DS1403 and SCALEXIO get a specific id built from the serial number;
                // MABX, DS1006, DS1202 and DS1203 all get a plain DsPlatformId.
                case "DS1104":
                    dsPlatformId = new DS1104_SerialPort_PlatformId(commandOptions.SerialNumber);
                    break;
                case "DS1403":
                    dsPlatformId = new DSMCoordinatorPlatformId(commandOptions.SerialNumber);
                    break;
                case "SCALEXIO":
                    dsPlatformId = new SCALEXIO_Net_PlatformId(commandOptions.SerialNumber);
                    break;
                // all others (and NULL value)
                default:
                    dsPlatformId = new DsPlatformId();
                    break;
            }

            return dsPlatformId;
        }

        #endregion - Get Platform Content -

        #region - Update FW Components -

        internal void UpdateProgress(IProgressInformation data)
        {
            // Is called from within the FwUpdateManagerInclusive when PerformUpdateDownload was started
            if (data.FinishedPercentage >= 1)
            {
                ConsoleOutput.stdOutput($"Updating firmware {data.FinishedPercentage.ToString()}% is done");
            }
        }

        /// <summary>
        /// Runs one step of the update and tells the caller how to continue. The checks run in
        /// order: a basic-information failure means retry after a while; an invalid-access text in
        /// the solve message means retry after a reset; a quantization error means retry after a
        /// while; an interrupt prints the solve message and asks for a reset. Otherwise the step
        /// simply repeats.
        /// </summary>
        internal IncrementalWorkResultFlag DoIncrementalWork()
        {
            IncrementalWorkResultFlag executeAgain;

            _interrupt = _fwMgr.FwUpdateManagerInclusive.PerformIncrementalWorkCmdTool(out string outputMessage, out string solveMessage);

            if (string.IsNullOrEmpty(outputMessage))
            {
                // An empty step message prints a single dot, so long runs still show activity.
                ConsoleOutput.stdOutput(".");
            }
            else
            {
                ConsoleOutput.stdOutput(outputMessage);
            }

            if (outputMessage.Equals("Getting basic platform information failed.", StringComparison.InvariantCultureIgnoreCase))
            {
                ConsoleOutput.stdOutput("INFO: Command was not successful. Check platform connection and try again.");
                executeAgain = IncrementalWorkResultFlag.ExecuteWorkAfterAWhile;
            }
            else if (CheckErrorMessageForInvalidAccessError(solveMessage))
            {
                // Returns at once, so the solve message is not printed even when _interrupt is
                // also set.
                return IncrementalWorkResultFlag.ExecuteWorkAfterAReset;
            }
            else if (CheckErrorMessageForQuantisationVoltageErrors(solveMessage))
            {
                return IncrementalWorkResultFlag.ExecuteWorkAfterAWhile;
            }
            else if (_interrupt)
            {
                ConsoleOutput.stdOutput(solveMessage);
                executeAgain = IncrementalWorkResultFlag.ExecuteWorkAfterAReset;
            }
            else
            {
                executeAgain = IncrementalWorkResultFlag.ExecuteWorkAgain;
            }
            return executeAgain;
        }

        private bool CheckErrorMessageForInvalidAccessError(string solveMessage)
        {
            // Detected only by this exact error text inside the solve message.
            return solveMessage.Contains("FPDNP-00125: Invalid access.");
        }

        private bool CheckErrorMessageForQuantisationVoltageErrors(string solveMessage)
        {
            return solveMessage.Contains("FPDNP-00017: Quantization error (csv");
        }

        /// <summary>
        /// Runs one step of the inventory update. Upload progress lines containing " KB)" and empty
        /// output are not printed. Any non-empty solve message is printed as an error and throws
        /// CommandLineException, even after the retry branch has been chosen. The result therefore
        /// depends only on the two messages, and _interrupt is stored but not consulted.
        /// </summary>
        internal IncrementalWorkResultFlag DoIncrementalWorkInventoryUpdate()
        {
            IncrementalWorkResultFlag executeAgain = IncrementalWorkResultFlag.ExecuteWorkAgain;

            _interrupt = _fwMgr.FwUpdateManagerInclusive.PerformIncrementalWorkCmdTool(out string outputMessage, out string solveMessage);

            if (outputMessage.Equals("Getting basic platform information failed.", StringComparison.InvariantCultureIgnoreCase))
            {
                ConsoleOutput.stdOutput("INFO: Command was not successful. Check platform connection and try again.");
                executeAgain = IncrementalWorkResultFlag.ExecuteWorkAfterAWhile;
            }
            else if (!string.IsNullOrEmpty(outputMessage) && !outputMessage.Contains(" KB)"))
            {
                // print message if it is not a message for the progress of the upload of the firmware file
                ConsoleOutput.stdOutput(outputMessage);
            }

            if (!string.IsNullOrEmpty(solveMessage))
            {
                // error message 
                ConsoleOutput.errorOutputAndLog(solveMessage);
                throw new CommandLineException();
            }

            return executeAgain;
        }

        /// <summary>
        /// Refreshes the wrapper's current model and asks whether newer custom csv/xml updater
        /// files exist. If so, it always reports the folder and throws CommandLineException, so the
        /// method returns false or throws, and never returns true.
        /// </summary>
        internal bool CheckIfUpdateAlreadyAvailable()
        {
            bool updateAlreadyAvailable = false;
            string operationHaltedFormat = "The selected operation can not be completed.";
            _fwMgr.CurrentFwInfoModel = (RheinInformationModel)_fwMgr.FwUpdateManagerInclusive.GetCurrentInformationModel();
            if (_fwMgr.CurrentFwInfoModel.GetOverallOrderNumbersAndBasicIdentifiers())
            {
                updateAlreadyAvailable = _fwMgr.FwUpdateManagerInclusive.CheckAvailabilityOfUpdateForCustomData();
                if (updateAlreadyAvailable)
                {
                    string csvFileFolder = _fwMgr.FwUpdateManagerInclusive.CsvFileFolder;

                    // The wording only distinguishes the firmware storage directory (filesystem
                    // storage) from a given path; both cases throw.
                    if (_fwMgr.CurrentFwInfoModel.RheinStorageInformation.HasValue &&
                        _fwMgr.CurrentFwInfoModel.RheinStorageInformation.Value == RheinStorageInformationEnum.Filesystem)
                    {
                        ConsoleOutput.errorOutputAndLog($"{operationHaltedFormat} A pair of newer csv and xml files for one or more of the both updater files for bootfirmware / flashfirmware have been found in the firmware storage directory {csvFileFolder}.");
                        throw new CommandLineException();
                    }
                    else
                    {
                        ConsoleOutput.errorOutputAndLog($"{operationHaltedFormat} A pair of newer csv and xml files for one or more of the both updater files for bootfirmware / flashfirmware have been found in the given path {csvFileFolder}.");
                        throw new CommandLineException();
                    }
                }

            }
            return updateAlreadyAvailable;
        }

        #endregion - Update FW Components -

        #endregion Methods
    }
}
