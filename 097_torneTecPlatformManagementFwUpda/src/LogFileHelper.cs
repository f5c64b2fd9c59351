using System;
using System.Collections.Generic;

using torneTec.Common.MessageHandler;
using torneTec.Common.ClibAccessWrapper;

using torneTec.PlatformManagement.FwUpdateManager.Messages;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Every method reads FwUpdateManager.CurrentInstance and its message handler accessor, so both
    /// must be set before any method here is called.
    /// </summary>
    internal static class LogFileHelper
    {
        /// <summary> 
        /// Was the helper function called by FwUpdateManager.FwUpdateManagerCmdListCommonArchivePropertiesGet? Used to suppress config.log message that would lead to an infinite recursion    
        /// </summary>
        private static bool logFileHelperUsed;

        /// <summary> 
        /// Was the helper function called by FwUpdateManager.FwUpdateManagerCmdListCommonArchivePropertiesGet? Used to suppress config.log message that would lead to an infinite recursion    
        /// </summary>
        private static bool LogFileHelperUsed
        {
            get { return logFileHelperUsed; }
            set { logFileHelperUsed = value; }
        }

        /// <summary>
        /// This method writes a message into the log file using the global message handler accessor.
        /// </summary>
        /// <param name="Message">
        /// A message  
        /// </param>
        public static void LogFileWrite(BaseMessage Message)
        {
            FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;

            fumInstance.globalMessageHandlerAccessor.WriteToLog(Message);
        }

        /// <summary>
        /// Converts a message that is not relevant for the log file into a string on base of the message handler settings
        /// </summary>
        /// <param name="Message">
        /// A message
        /// </param>
        /// <returns>
        /// The converted message
        /// </returns>
        public static string MessageStringGet(BaseMessage Message)
        {
            FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;

            return fumInstance.globalMessageHandlerAccessor.MToS(Message);
        }

        /// <summary>
        /// This method writes a string to the log file.
        /// The string is transformed into an instance of InfoOutputToLog to be processed further.        
        /// </summary>
        /// <param name="LogString">
        /// A string that shall be logged
        /// </param>
        public static void LogFileStringWrite(string LogString)
        {
            FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;

            fumInstance.globalMessageHandlerAccessor.WriteToLog(new InfoOutputToLog(LogString));
        }

        /// <summary>
        /// This method writes the current archive filename, working directories and archive properties into the log file
        /// </summary>
        /// <param name="ProcessId">
        /// The firmware ID required to access the corresponding firmware data.
        /// </param>
        public static void LogFileArchiveInfoWrite(uint ProcessId)
        {
            string ArchivePropertyValue;
            bool ArchivePropertyFound = false;

            FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;

            Dictionary<string, string> ArchiveProperties;
            // ProcessId is a slot index into Pfcds. The slot must be occupied, because its
            // properties are read without a null check.
            PlatformConnectionData pfcd = fumInstance.Pfcds[ProcessId];

            MessageHandlerAccessor messageInstance = fumInstance.globalMessageHandlerAccessor;

            messageInstance.WriteToLog(new InfoOutputToLog("- ARCHIVE INFORMATION -"));

            messageInstance.WriteToLog(new InfoOutputToLog("Archive Filename: " + pfcd.ArchiveFilename));
            messageInstance.WriteToLog(new InfoOutputToLog("Archive Workdir (relative): " + pfcd.FWDataDirectoryRelative));
            messageInstance.WriteToLog(new InfoOutputToLog("Archive Workdir (absolute): " + pfcd.FWDataDirectoryAbsolute));

            fumInstance.FwUpdateManagerCmdListCommonArchivePropertiesGet(ProcessId, out ArchiveProperties);

            // The found flag makes an empty property set write one "NOT DEFINED" line instead of
            // nothing.
            foreach (string ArchivePropertyName in ArchiveProperties.Keys)
            {
                ArchivePropertyValue = string.Empty;
                // The key comes from the dictionary's own Keys, so TryGetValue always succeeds
                // here.
                ArchiveProperties.TryGetValue(ArchivePropertyName, out ArchivePropertyValue);
                messageInstance.WriteToLog(new InfoOutputToLog(" ARCHIVE PROPERTY: " + ArchivePropertyName + " VALUE: " + ArchivePropertyValue));
                ArchivePropertyFound = true;
            }

            if (!ArchivePropertyFound)
            {
                messageInstance.WriteToLog(new InfoOutputToLog(" ARCHIVE PROPERTIES: NOT DEFINED"));
            }

        }

        /// <summary>
        /// This method writes the properties of firmware components into the log file
        /// </summary>
        /// <param name="ProcessId">
        /// The firmware ID required to access the corresponding firmware data
        /// </param>
        /// <param name="FwProperties">
        /// A data structure containing the firmware component properties of interest.
        /// </param>
        public static void LogFileFirmwareComponentPropertiesWrite(uint ProcessId, List<Dictionary<string, string>> FwProperties)
        {
            string FwPropertyValue;
            bool FwPropertyFound = false;

            FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;

            MessageHandlerAccessor messageInstance = fumInstance.globalMessageHandlerAccessor;
            PlatformConnectionData pfcd = fumInstance.Pfcds[ProcessId];

            messageInstance.WriteToLog(new InfoOutputToLog("- FIRMWARE COMPONENT PROPERTY INFORMATION -"));

            // An empty list writes only the section header.
            for (int FwIndex = 0; FwIndex < FwProperties.Count; FwIndex++)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("Properties of Firmware at Index: " + FwIndex.ToString()));
                // The flag is reset for each component, so each component without properties gets
                // its own "NOT DEFINED" line.
                FwPropertyFound = false;
                foreach (string FwPropertyName in FwProperties[FwIndex].Keys)
                {
                    FwPropertyValue = string.Empty;
                    FwProperties[FwIndex].TryGetValue(FwPropertyName, out FwPropertyValue);
                    messageInstance.WriteToLog(new InfoOutputToLog(" FIRMWARE PROPERTY: " + FwPropertyName + " VALUE: " + FwPropertyValue));
                    FwPropertyFound = true;
                }

                if (!FwPropertyFound)
                {
                    messageInstance.WriteToLog(new InfoOutputToLog(" FIRMWARE PROPERTIES: NOT DEFINED"));
                }
            }
        }

        /// <summary>
        /// This method writes the current hardware configuration into the log file.
        /// </summary>
        /// <param name="ProcessId">
        /// The firmware ID required to access the corresponding firmware data
        /// </param>
        public static void LogFileHardwareInfoWrite(uint ProcessId)
        {
            string PlatformType = string.Empty;
            string PlatformName = string.Empty;
            string BoardName = string.Empty;
            string ClibConnectionType = string.Empty;
            string NetClient = string.Empty;
            string PhsBusAddress = string.Empty;

            FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;
            MessageHandlerAccessor messageInstance = fumInstance.globalMessageHandlerAccessor;
            PlatformConnectionData pfcd = fumInstance.Pfcds[ProcessId];

            messageInstance.WriteToLog(new InfoOutputToLog("- HARDWARE PLATFORM INFORMATION -"));

            // A missing key leaves the variable null, and null concatenates as an empty string. An
            // absent entry therefore still writes its labelled line, with no value.
            pfcd.PlatformConnectionInfo.TryGetValue("PlatformType", out PlatformType);
            pfcd.PlatformConnectionInfo.TryGetValue("PlatformName", out PlatformName);
            pfcd.PlatformConnectionInfo.TryGetValue("BoardName", out BoardName);
            pfcd.PlatformConnectionInfo.TryGetValue("ClibConnectionType", out ClibConnectionType);
            pfcd.PlatformConnectionInfo.TryGetValue("NetClient", out NetClient);
            pfcd.PlatformConnectionInfo.TryGetValue("PhsBusAddress", out PhsBusAddress);

            messageInstance.WriteToLog(new InfoOutputToLog("PlatformType : " + PlatformType));
            messageInstance.WriteToLog(new InfoOutputToLog("PlatformName : " + PlatformName));
            messageInstance.WriteToLog(new InfoOutputToLog("BoardName : " + BoardName));
            messageInstance.WriteToLog(new InfoOutputToLog("ClibConnectionType : " + ClibConnectionType));
            messageInstance.WriteToLog(new InfoOutputToLog("NetClient : " + NetClient));
            messageInstance.WriteToLog(new InfoOutputToLog("PhsBusAddress : " + PhsBusAddress));
        }

        /// <summary>
        /// This methods writes an CmdStatus object, coming from FwUpdateManagerInterfaceDIMsgHelper.ClibConvertOutputToEvent, to the log file.
        /// </summary>
        /// <param name="Message">
        /// The Message - the CmdStatus - to be written into the log file.
        /// </param>
        public static void LogFileCmdStatusWrite(BaseMessage Message)
        {
            // The flag is set only while LogFileVersionsForUpdateWrite generates update info.
            // Status messages arising during that repeated analysis are dropped instead of being
            // logged again.
            if (!logFileHelperUsed)
            {
                FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;
                fumInstance.globalMessageHandlerAccessor.WriteToLog(Message);
            }
        }

        /// <summary>The modes of LogFileVersionsForUpdateWrite.</summary>
        internal enum logFileVersionInfoType : uint
        {
            Old = 0,
            New = 1,
            End = 2
        }

        /// <summary>
        /// This method writes the version numbers of updatable (VS) firmware components and their current
        /// state regarding the update into the log file before and after the execution of a command.
        /// </summary>
        /// <param name="ProcessId">
        /// The firmware ID required to access the corresponding firmware data
        /// </param>
        /// <param name="Mode">
        /// Specifies in which mode the vs version information is written into the log file:
        /// 0: to be used prior to the command execution that changes the firmware state of the platform
        /// 1: to be used after the command execution that changes the firmware state of the platform
        /// 2: to be used to document the termination of a command sequence.
        /// </param>
        public static void LogFileVersionsForUpdateWrite(uint ProcessId, uint Mode)
        {
            int Index; 
            bool VcListOk = false;

            FwUpdateManager fumInstance = FwUpdateManager.CurrentInstance;
            MessageHandlerAccessor messageInstance = fumInstance.globalMessageHandlerAccessor;

            PlatformConnectionData pfcd = fumInstance.Pfcds[ProcessId];

            List<List<string>> VcVersions;
            List<Dictionary<string, string>> FwProperties;

            //Analysis of update options may have to be repeated within FwUpdateManagerCmdUpdate##### call. Therefore suppress repeated log file output.
            logFileHelperUsed = true;
            // The flag is cleared only after this call returns. Until then, LogFileCmdStatusWrite
            // drops its messages.
            fumInstance.FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.V_Version_Output, out VcListOk, out VcVersions, out FwProperties);
            logFileHelperUsed = false;

            // A Mode other than 0, 1 or 2 writes no header and skips both optional sections, but
            // the version lists are still written.
            if (Mode == 0)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("--- VERSION INFORMATION BEFORE UPDATE ---"));
            }
            else if (Mode == 1)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("--- VERSION INFORMATION AFTER UPDATE ---"));
            }
            else if (Mode == 2)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("--- VERSION INFORMATION AT UPDATE TOOL TERMINATION ---"));
            }

            // Archive, hardware, command and property details appear only in the before and
            // termination blocks. The after block repeats none of them.
            if( (Mode == 0) || (Mode == 2))
            {
                LogFileArchiveInfoWrite(ProcessId);

                LogFileHardwareInfoWrite(ProcessId);

                messageInstance.WriteToLog(new InfoOutputToLog("Firmware Command: " + pfcd.Command.ToString()));

                messageInstance.WriteToLog(new InfoOutputToLog("Firmware Command Modifier: " + pfcd.CommandModifier.ToString()));

                messageInstance.WriteToLog(new InfoOutputToLog("Update Count: " + pfcd.ElementsUpdated.ToString()));

                messageInstance.WriteToLog(new InfoOutputToLog("Overall Result: " + pfcd.CmdListExecuteState.ToString()));

                
                LogFileFirmwareComponentPropertiesWrite(ProcessId, FwProperties);                
            }

            // 9999 is logged as an update of all affected components and is not used as a list
            // index.
            if(pfcd.CmdListExecuteIndex == 9999)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("UPDATE OF ALL AFFECTED COMPONENTES"));
            }
            else if(pfcd.ElementsUpdated == 0)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("NO COMPONENT HAS BEEN UPDATED"));
            }
            else
            {
                // ReverseCmdListIndexList maps the execute position back to a component index, so
                // CmdListExecuteIndex must lie within that list.
                messageInstance.WriteToLog(new InfoOutputToLog("UPDATE OF COMPONENT WITH INDEX: " + pfcd.ReverseCmdListIndexList[pfcd.CmdListExecuteIndex].ToString()));
            }

            // VcVersions must hold at least six lists. They are written in the order 5, 2, 3, 0,
            // 4, 1, not by index: description, current VS on hardware, VS in archive, compare
            // results, update state (modes 1 and 2 only), component name.
            messageInstance.WriteToLog(new InfoOutputToLog("- FW DESCRIPTION -"));
            Index = 0;
            while (Index < VcVersions[5].Count)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("Index: " + Index.ToString() + ": " + VcVersions[5][Index]));
                Index++;
            }

            messageInstance.WriteToLog(new InfoOutputToLog("- CURRENT VS ON HW -"));
            Index = 0;
            while (Index < VcVersions[2].Count)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("Index: " + Index.ToString() + ": " + VcVersions[2][Index]));
                Index++;
            }

            messageInstance.WriteToLog(new InfoOutputToLog("- VS IN ARCHIVE -"));

            Index = 0;
            while (Index < VcVersions[3].Count)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("Index: " + Index.ToString() + ": " + VcVersions[3][Index]));
                Index++;
            }

            messageInstance.WriteToLog(new InfoOutputToLog("- VERSION COMPARE RESULTS -"));
            Index = 0;
            while (Index < VcVersions[0].Count)
            {
                messageInstance.WriteToLog(new InfoOutputToLog("Index: " + Index.ToString() + ": " + VcVersions[0][Index]));
                Index++;
            }

            // Not available in mode 0
            if ((Mode == 1) || (Mode == 2))
            {
                messageInstance.WriteToLog(new InfoOutputToLog("- UPDATE STATE -"));
                Index = 0;
                while (Index < VcVersions[4].Count)
                {
                    messageInstance.WriteToLog(new InfoOutputToLog("Index: " + Index.ToString() + ": " + VcVersions[4][Index]));
                    Index++;
                }
            }



            messageInstance.WriteToLog(new InfoOutputToLog("- HW COMPONENT NAME -"));
            Index = 0;
            while (Index < VcVersions[1].Count)
            {
                // Characters 7 and 8 (ASCII bell and backspace) are replaced with spaces so the
                // component names print as plain text in the log.
                messageInstance.WriteToLog(new InfoOutputToLog("Index: " + Index.ToString() + ": " + VcVersions[1][Index].Replace(Convert.ToChar(7), ' ').Replace(Convert.ToChar(8), ' ')));
                Index++;
            }
        }
    }
}
