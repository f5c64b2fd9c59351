/*
 * Reports the final outcome of a programming operation on the console, chosen from the operation
 * status of the progress information.
 */
using System;
using System.Linq;
using torneTec.FwMgr.ExtMessages;
using torneTec.InterfaceDefinitions.Common;
using torneTec.PlatformManagement.FwManagerCmd.DataForCustomerUpdate;

namespace torneTec.PlatformManagement.FwManagerCmd.FwMgrCmdCmds
{
    class CmdProgram
    {
        #region Public Methods

        /// <summary>
        /// Only OperationProgressInformation is evaluated; other progress types, and statuses other
        /// than the four handled below, produce no output at all.
        /// </summary>
        internal static void GetStatusAndResultFromInfoAndCheckForErrors(IProgressInformation progressInformation)
        {
            if (progressInformation is not OperationProgressInformation dsdImageCreationInfo)
            {
                return;
            }

            if (dsdImageCreationInfo.OperationStatus == OperationResult.Succeeded)
            {
                Console.WriteLine("\n\nWriting DSD Unit succeeded. All selected components have been written successfully to the platform. " +
                    "Please restart platform to activate the new platform software.\n");
            }
            else if (dsdImageCreationInfo.OperationStatus == OperationResult.ReadbackFailure)
            {
                // Readback failure prints a fixed message; aborted and error statuses print the
                // operation's own information text instead.
                ConsoleOutput.WriteErrorToConsole($"ERROR: Readback of at least one flash area differs from corresponding data in firmware archive.");
            }
            else if (dsdImageCreationInfo.OperationStatus == OperationResult.Aborted)
            {
                ConsoleOutput.WriteErrorToConsole($"{dsdImageCreationInfo.OperationInformation}");
            }
            else if (dsdImageCreationInfo.OperationStatus == OperationResult.Error)
            {
                ConsoleOutput.WriteErrorToConsole($"{dsdImageCreationInfo.OperationInformation}");
            }
        }

        #endregion Public Methods
    }
}
