using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using System.Timers;
using System.Diagnostics;

namespace torneTec.PlatformManagement.FwUpdateManager
{
  public partial class FwUpdateManager : IFwUpdateManager, IFwUpdateManagerCmdTool
  {
    /// <summary>
    /// Restores the boot firmware of one platform from the firmware archive after the user
    /// confirms. It switches the manager to sequential mode, finds the first archive entry with a
    /// BOOT_FIRMWARE property, builds connection and inventory data for it, and starts the update
    /// on a background thread. Any exception is logged and rethrown as PfHandlingPfAccessException.
    /// </summary>
    public void FwUpdateManagerCmdBfwRestore(
        UInt32 ProcessId,
        String PlatformType,
        String PlatformName,
        String PortAddress,
        String NetClient,
        String SerialNumber)
    {
      PlatformConnectionData localPlatformData = null;
      List<Dictionary<string, Object>> localFWParamDArray = null;
      dynamic value = null;
      bool restoreBfwFlag = false;
      bool netConnectionFlag = false;
      uint restoreBfwDuration = 0;
      Dictionary<string, string> localPlatformConnectionInfo = null;
      List<Dictionary<string, Object>> localInventoryList = null;
      Dictionary<string, Object> inventoryEntry = null;
      string bfwInfoText = null;
      bool bfwFlag = false;
      try
      {
        // get reference to the FwUpdateManager's internal platform data repository
        localPlatformData = Pfcds[ProcessId];
        // enter sequential execution mode
        this.globalExecutionMode = FwUpdateManagerExecutionMode.Sequential;
        // get fw data description
        localFWParamDArray = localPlatformData.FWParamDArray;
        // retrieve boot firmware info
        bfwFlag = false;
        // The index is declared outside the loop so that it still points at the boot firmware
        // entry after the break. It is read later only when bfwFlag is true, so the end value
        // Count is never used as an index.
        int localFWParamDArrayIndex = 0;
        for (; localFWParamDArrayIndex < localFWParamDArray.Count; localFWParamDArrayIndex++)
        {
          if (localFWParamDArray[localFWParamDArrayIndex].TryGetValue("FIRMWARE_PROPERTY_COUNT", out value))
          {
            // Property keys are numbered from 1, so a count of 3 means FIRMWARE_PROPERTY[1]
            // through FIRMWARE_PROPERTY[3] are checked.
            UInt32 firmwarePropertyCount = Convert.ToUInt32(value);
            if (firmwarePropertyCount > 0)
            {
              string firmwareProperty;
              for (int firmwarePropertyIndex = 0; firmwarePropertyIndex < firmwarePropertyCount; firmwarePropertyIndex++)
              {
                firmwareProperty = "FIRMWARE_PROPERTY[" + (firmwarePropertyIndex + 1).ToString() + "]";
                if (localFWParamDArray[localFWParamDArrayIndex].TryGetValue(firmwareProperty, out value))
                {
                  if (value.ToString().Equals("BOOT_FIRMWARE"))
                  {
                    bfwFlag = true;
                    break;
                  }
                }
              }
              // This ends the outer search at the first entry that holds boot firmware. Later
              // entries are not looked at.
              if (bfwFlag)
              {
                break;
              }
            }
          }
        }
        // restore boot firmware requested ?
        if (bfwFlag)
        {
          // If the instance check returns true, the method returns silently and nothing is
          // restored.
          if (FwManagerInstanceCheck(false, MsgWrp))
          {
            return;
          }
          else
          {
            // retrieve expected restore bfw duration
            restoreBfwDuration = 0;
            netConnectionFlag = false;
            if(NetClient != null)
            {
                if(!NetClient.Equals("")
                    && !NetClient.Equals(string.Empty))
                {
                    netConnectionFlag = true;
                }
            }
            // The net duration is used when NetClient is non-empty, otherwise the bus duration. If
            // the key is missing, the duration stays 0 and the default dialog is shown.
            if (netConnectionFlag)
            {
              if (localFWParamDArray[localFWParamDArrayIndex].TryGetValue("UPDATE_CMD_RESTORE_NET_DURATION", out value))
              {
                restoreBfwDuration = Convert.ToUInt32(value);
              }          
            }
            else
            {
              if (localFWParamDArray[localFWParamDArrayIndex].TryGetValue("UPDATE_CMD_RESTORE_BUS_DURATION", out value))
              {
                restoreBfwDuration = Convert.ToUInt32(value);
              }
            }
            // request message to user
            restoreBfwFlag = false;
            // create user confirmation message
            bfwInfoText = "";
            if (PlatformType != null) { bfwInfoText = bfwInfoText + PlatformType + " ( "; }
            if (SerialNumber != null) { bfwInfoText = bfwInfoText + "Serial Number: " + SerialNumber.ToString() + " "; }
            // PortAddress is parsed as a decimal number and shown in hex, so "768" becomes
            // "0x300". Text that is not a number throws here, and the catch below turns that into
            // PfHandlingPfAccessException.
            if (PortAddress != null) { bfwInfoText = bfwInfoText + "Port Address: 0x" + Convert.ToUInt32(PortAddress).ToString("X") + " "; }
            if (NetClient != null) { bfwInfoText = bfwInfoText + "IP Address: " + NetClient.ToString() + "  "; }
            bfwInfoText = bfwInfoText + ") ";
            //
            Console.WriteLine();
            // Durations of 40 or more select the dialog that also states the expected duration.
            if (restoreBfwDuration >= 40)
            {
              // show dialog with special expected duration info
              restoreBfwFlag = !(localPlatformData.YesNoDialog(LogFileHelper.MessageStringGet(new Messages.RestoreBfwDurationAck(bfwInfoText, (int)restoreBfwDuration))));
            }
            else
            {
              // show default dialog
              restoreBfwFlag = !(localPlatformData.YesNoDialog(LogFileHelper.MessageStringGet(new Messages.RestoreBfwAck(bfwInfoText))));
            }
            // restore boot firmware requested ?
            if (!restoreBfwFlag)
            {
              Console.WriteLine();
              // generate platform connection info data
              localPlatformConnectionInfo = new Dictionary<string, string>();
              //
              localPlatformConnectionInfo.Add("PlatformType", PlatformType);
              // PlatformName and BoardName are both filled from PlatformType. The PlatformName
              // parameter is not used here.
              localPlatformConnectionInfo.Add("PlatformName", PlatformType);
              localPlatformConnectionInfo.Add("BoardName", PlatformType);
              // set bfw restore flag for connection build
              localPlatformConnectionInfo.Add("RestoreBfwOption", PlatformType);
              // The serial number is added only when it is non-empty, so no key is added with a
              // blank value.
              if ((SerialNumber != null) && (SerialNumber != String.Empty) && (!SerialNumber.Equals("")))
              {
                // set serial number for connection build
                localPlatformConnectionInfo.Add("RestoreSerialNumber", SerialNumber);
                localPlatformConnectionInfo.Add("SerialNumber", SerialNumber);
              }
              if ((PortAddress != null) && (PortAddress != String.Empty) && (!PortAddress.Equals("")))
              {
                // set port address for connection build
                localPlatformConnectionInfo.Add("RestorePhsBusAddress", PortAddress);
                localPlatformConnectionInfo.Add("PhsBusAddress", PortAddress);
              }
              // A null NetClient selects the bus connection. A non-empty NetClient selects the net
              // connection.
              if (NetClient != null)
              {
                  if ((!NetClient.Equals(""))
                     && (!NetClient.Equals(string.Empty)))
                  {
                      localPlatformConnectionInfo.Add("NetClient", NetClient);
                      localPlatformConnectionInfo.Add("ClibConnectionType", "Net");
                  }
              }
              else
              {
                  localPlatformConnectionInfo.Add("ClibConnectionType", "Bus");
              }
              // The connection info must be stored before the command list refresh below, which
              // builds the command list for this process.
              localPlatformData.PlatformConnectionInfo = localPlatformConnectionInfo;
              // generate inventory list data
              localInventoryList = new List<Dictionary<string, Object>>();
              //
              inventoryEntry = new Dictionary<string, Object>();
              inventoryEntry.Add("INVENTORY_HW_COMPONENT_NAME", "BfwHardware");
              inventoryEntry.Add("INVENTORY_NAME", "BfwComponent");
              // VERSION and ID are copied only when the archive entry has them, so the inventory
              // entry can lack them.
              if (localFWParamDArray[localFWParamDArrayIndex].TryGetValue("VERSION", out value))
              {
                inventoryEntry.Add("INVENTORY_VERSION", value);
              }
              if (localFWParamDArray[localFWParamDArrayIndex].TryGetValue("ID", out value))
              {
                inventoryEntry.Add("INVENTORY_ID", value);
              }
              inventoryEntry.Add("INVENTORY_BURN_COUNT", "0");
              inventoryEntry.Add("INVENTORY_IS_UPDATABLE", "TRUE");
              inventoryEntry.Add("INVENTORY_IS_MODULE", "FALSE");
              //
              inventoryEntry.Add("FW_DATA_DIR", "..\\" + localPlatformData.FWDataDirectoryRelative);
              //
              localInventoryList.Add(inventoryEntry);
              // set inventory list data
              localPlatformData.InventoryList = localInventoryList;
              // update cmd list
              bool result;
              // The refresh result is not checked. The restore continues whatever it reports.
              fw_update_manager_cmd_list_refresh(ProcessId, FwUpdateManager.CmdListRefreshMode.CreateNewCmdList, out result);
              // reset cmd list
              FwUpdateManagerCmdListReset(ProcessId);
              // get reference to the FwUpdateManager's internal platform data repository
              localPlatformData = Pfcds[ProcessId];
              //
              localPlatformData.VersionInfoOnHwChanged = true;
              // cmd list preparation
              localPlatformData.CmdListExecuteState = (UInt32)CmdListExecState.CMDDLIST_EXEC_IN_PROGRESS;
              localPlatformData.CmdListExecuteIndex = 9999;
              localPlatformData.Command = FWCommand.Update;
              localPlatformData.CommandModifier = FWCommandModifier.Default;
              // The reverse index list holds a single entry, 0.
              localPlatformData.ReverseCmdListIndexList = new List<UInt32>(); localPlatformData.ReverseCmdListIndexList.Add(0);
              // RestoreBfwMode must be set before the thread starts, because the update runs on
              // that thread.
              localPlatformData.RestoreBfwMode = true;
              // create update thread
              localPlatformData.CmdListThread = new System.Threading.Thread(() => this.FwUpdateManagerCmdExecute(ProcessId, FWCommand.Update, FWCommandModifier.Default, 9999));
              // start update thread
              localPlatformData.CmdListThread.Start();
            }
            else
            {
              Console.WriteLine();
              Console.WriteLine(LogFileHelper.MessageStringGet(new Messages.RestoreBfwAborted()));
            }
          }
        }
        else
        {
          Console.WriteLine();
          Console.WriteLine(LogFileHelper.MessageStringGet(new Messages.RestoreBfwNoBfwInArchiveFound()));
          Console.WriteLine(LogFileHelper.MessageStringGet(new Messages.RestoreBfwAborted()));
        }
      }
      catch (Exception exc)
      {
        LogFileHelper.LogFileWrite(new Messages.PlatformAccessError());
        if (exc.Message != null)
        {
            LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Exception text: " + exc.Message));
        }
        // The original exception is not passed on. Only its message is kept, in the log written
        // above.
        throw new PfHandlingPfAccessException();
      }
    }

    /// <summary>
    /// This function sets the user yes/no dialog.
    /// </summary>
    /// <param name="ProcessId">Process identifier.</param>
    /// <param name="YesNoDialog">User yes/no dialog delegate.</param>
    public void FwUpdateManagerCmdListUserYesNoDialogSet(
        UInt32 ProcessId,
        UserYesNoDialogDelegate YesNoDialog)
    {
      // If no entry exists for ProcessId, the call does nothing.
      try
      {
        // get reference to the FwUpdateManager's internal platform data repository
        PlatformConnectionData localPlatformData = Pfcds[ProcessId];
        // set yes/no user dialog
        localPlatformData.YesNoDialog = YesNoDialog;
      }
      catch
      {
      }
    }

    /// <summary>
    /// This function returns the expected update duration.
    /// </summary>
    /// <param name="ProcessId">Process identifier.</param>
    /// <param name="UpdateDuration">Expected update duration.</param>
    public void FwUpdateManagerCmdUpdateDurationGet(
      UInt32 ProcessId,
      out UInt32 UpdateDuration)
    {   
      // get reference to the FwUpdateManager's internal platform data repository
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      // get expected update duration
      UpdateDuration = localPlatformData.ExpectedUpdateDuration;
      // Expected durations below 60 are reported as 0, for example 45 becomes 0 and 90 stays 90.
      if (UpdateDuration < 60)
      {
        UpdateDuration = 0;
      }
    }

    /// <summary>
    /// This function returns the platform object.
    /// </summary>
    /// <param name="ProcessId">Process identifier.</param>
    /// <param name="Platform">Platform object.</param>
    public void FwUpdateManagerCmdListPlatformGet(
      UInt32 ProcessId,
      out IPlatformObjectBase Platform)
    {
      try
      {
        // get reference to the FwUpdateManager's internal platform data repository
        PlatformConnectionData localPlatformData = Pfcds[ProcessId];
        // return platform object
        Platform = localPlatformData.Platform;
      }
      catch
      {
        // An unknown ProcessId gives a null platform instead of an exception.
        Platform = null;
      }
    }

    /// <summary>
    /// This function executes the fw update manager cmd list update info generation.
    /// </summary>
    /// <param name="FwUpdateInfoType">Defines the type of information.</param>
    /// <param name="PartialFlag">Indicates partially addressing of full firmware update.</param>
    /// <param name="UpdateInfo">Contains the update info.</param>
    /// <param name="FwProperties">Contains the fw properties.</param>
    /// <param name="UserInfoStrings">Contains the user information strings.</param>
    public void FwUpdateManagerCmdListUpdateInfoGenerate(
        UInt32 ProcessId,
        FWUpdateInfoType FwUpdateInfoType,
        out Boolean PartialFlag, 
        out List<List<String>> UpdateInfo,
        out List<Dictionary<string, string>> FwProperties,
        out List<String> UserInfoStrings)
    {
      // get reference to the FwUpdateManager's internal platform data repository
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      // The same generation as the five-output overload, plus the stored not-supported hardware
      // messages.
      FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FwUpdateInfoType, out PartialFlag, out UpdateInfo, out FwProperties);
      UserInfoStrings = localPlatformData.notSupportedHardwareUserInfoMessages;
    }

    /// <summary>
    /// This function executes the fw update manager cmd list update info generation.
    /// </summary>
    /// <param name="FwUpdateInfoType">Defines the type of information.</param>
    /// <param name="PartialFlag">Indicates partially addressing of full firmware update.</param>
    /// <param name="UpdateInfo">Contains the update info.</param>
    /// <param name="FwProperties">Contains the fw properties.</param>
    public void FwUpdateManagerCmdListUpdateInfoGenerate(
        UInt32 ProcessId,
        FWUpdateInfoType FwUpdateInfoType, 
        out Boolean PartialFlag, 
        out List<List<String>> UpdateInfo,
        out List<Dictionary<string, string>> FwProperties)
    {
      // get reference to the FwUpdateManager's internal platform data repository
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      // An incomplete inventory or an IO module in golden code blocks only the repair request
      // types in sequential mode. The boot-firmware-corrupt checks are skipped in that case.
      if (localPlatformData.InventoryIncomplete || localPlatformData.mabxIOModuleInGoldenCodeFlag || localPlatformData.mabxIOModuleInGoldenCodeDueToPLDErrorFlag)
      {
          if ((this.globalExecutionMode == FwUpdateManagerExecutionMode.Sequential) && ((FwUpdateInfoType == FWUpdateInfoType.FwRepairUpdateInfoGet) || (FwUpdateInfoType == FWUpdateInfoType.FwRepairUpdInfoGet)))
          {
              throw new CommonFwManagerRepairCommandInSecuredModeException();
          }
      }
      else if ((localPlatformData.BootFirmwareCorrupt) && (this.globalExecutionMode == FwUpdateManagerExecutionMode.Sequential))
      {
        // With corrupt boot firmware in sequential mode, repair and program requests each throw
        // their own exception. Other info types continue.
        if ((FwUpdateInfoType == FWUpdateInfoType.FwRepairUpdateInfoGet) || (FwUpdateInfoType == FWUpdateInfoType.FwRepairUpdInfoGet))
        {
          throw new CommonFwManagerRepairCommandAndCorruptBootFirmwareException();
        }
        else if ((FwUpdateInfoType == FWUpdateInfoType.FwUpdateUpgradeInfoGet) || (FwUpdateInfoType == FWUpdateInfoType.FwUpdateDowngradeInfoGet) || (FwUpdateInfoType == FWUpdateInfoType.FwUpdateUpgdInfoGet))
        {
          throw new CommonFwManagerProgramCommandAndCorruptBootFirmwareException();
        }
      }
      // These exceptions are thrown before the try, so the caller sees them. Failures inside the
      // try are swallowed.
      try
      {
        FWCommand fw_update_command;
        FWCommandModifier fw_update_command_modifier;
        List<FwUpdateManager.FWUpdateInfo> infoType;
        // determine command, command modifier and info type
        fw_update_manager_cmd_list_update_info_type_evaluate(FwUpdateInfoType, out infoType, out fw_update_command, out fw_update_command_modifier);
        // get update info
        fw_update_manager_cmd_list_update_info_get(ProcessId, fw_update_command, fw_update_command_modifier, FwUpdateInfoType, infoType, out PartialFlag, out UpdateInfo, out FwProperties);
      }
      catch
      {
        // On failure the caller gets empty lists and PartialFlag false, not null.
        PartialFlag = false;
        FwProperties = new List<Dictionary<string, string>>();
        UpdateInfo = new List<List<String>>();
      }
    }

    /// <summary>
    /// This function executes the fw update manager cmd list update info generation.
    /// </summary>
    /// <param name="FwUpdateInfoType">Defines the type of information.</param>
    /// <param name="PartialFlag">Indicates partially addressing of full firmware update.</param>
    /// <param name="BootFirmwareCorruptFlag">Indicated corrupt boot firmware.</param>
    /// <param name="UpdateInfo">Contains the update info.</param>
    /// <param name="FwProperties">Contains the fw properties.</param>
    /// <param name="UserInfoStrings">Contains the user information strings.</param>
    public void FwUpdateManagerCmdListUpdateInfoGenerate(
        UInt32 ProcessId,
        FWUpdateInfoType FwUpdateInfoType,
        out Boolean PartialFlag,
        out Boolean BootFirmwareCorruptFlag,
        out List<List<String>> UpdateInfo,
        out List<Dictionary<string, string>> FwProperties,
        out List<String> UserInfoStrings)
    {
      // get reference to the FwUpdateManager's internal platform data repository
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      //
      BootFirmwareCorruptFlag = localPlatformData.BootFirmwareCorrupt;
      //
      FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FwUpdateInfoType, out PartialFlag, out UpdateInfo, out FwProperties);
      // The list is returned as stored, not copied.
      UserInfoStrings = localPlatformData.notSupportedHardwareUserInfoMessages;
    }

    /// <summary>
    /// This function executes the fw update manager cmd list update info generation.
    /// </summary>
    /// <param name="FwUpdateInfoType">Defines the type of information.</param>
    /// <param name="PartialFlag">Indicates partially addressing of full firmware update.</param>
    /// <param name="BootFirmwareCorruptFlag">Indicated corrupt boot firmware.</param>
    /// <param name="UpdateInfo">Contains the update info.</param>
    /// <param name="FwProperties">Contains the fw properties.</param>
    public void FwUpdateManagerCmdListUpdateInfoGenerate(
        UInt32 ProcessId,
        FWUpdateInfoType FwUpdateInfoType,
        out Boolean PartialFlag,
        out Boolean BootFirmwareCorruptFlag,
        out List<List<String>> UpdateInfo,
        out List<Dictionary<string, string>> FwProperties)
    {
      // get reference to the FwUpdateManager's internal platform data repository
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      //
      BootFirmwareCorruptFlag = localPlatformData.BootFirmwareCorrupt;
      //
      FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FwUpdateInfoType, out PartialFlag, out UpdateInfo, out FwProperties);
    }

    /// <summary>
    /// Flattens a tree depth-first, parent before its children. A non-updatable element is left
    /// out, but its children are still visited.
    /// </summary>
    private void FwUpdateManagerUpdateElementTreeToList(
      IEnumerable<IFwUpdateElement> SourceTree,
      List<IFwUpdateElement> DestinationList)
    {
      foreach (IFwUpdateElement element in SourceTree)
      {
        if (element.IsUpdatable)
        {
          DestinationList.Add(element);
        }
        if (element.Children != null)
        {
          FwUpdateManagerUpdateElementTreeToList(element.Children, DestinationList);
        }
      }
    }

    /// <summary>
    /// This function executes the fw update manager cmd list update info generation.
    /// </summary>
    /// <param name="Context">Defines the context for the requested update info.</param>    
    /// <param name="UpdateInfo">Contains the update info.</param>
    public void FwUpdateManagerCmdListUpdateInfoGenerate(
      UInt32 ProcessId,
      FwUpdateInfoContext Context,
      out IEnumerable<IFwUpdateElement> UpdateInfo)
    {
      // get reference to the FwUpdateManager's internal platform data repository
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      //
      FwUpdateElement rootElement = null;
      // The dictionary is replaced on every call, so order values from an earlier call do not
      // remain.
      localPlatformData.UnequalFwVersionUpdOrderValues = new Dictionary<int, string>();
      try
      {
        // get element tree information from folder
        List<List<String>> updateInfo;
        List<Dictionary<string, string>> fwProperties;
        FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, out updateInfo, out fwProperties);
        // create update info tree
        string lastValidParentContext = string.Empty;
        // An extra row holding each column's original position is added before sorting. With 7
        // rows (0 to 6), it becomes row 7, and after the sort it still gives the original index,
        // read below through updateInfo.Count - 1.
        List<String> indexStringList = new List<string>(); for (int i = 0; i < updateInfo[0].Count; i++) { indexStringList.Add(i.ToString()); }
        updateInfo.Add(indexStringList);
        // sort update info
        CommonUtils.SortArrayMatrix(updateInfo, updateInfo[6]);
        for (int updateInfoEntries = 0; updateInfoEntries < updateInfo[0].Count; updateInfoEntries++)
        {
          string pathInformation = updateInfo[1][updateInfoEntries];
          if (!pathInformation.Equals(string.Empty) || !lastValidParentContext.Equals(string.Empty))
          {
            if (!pathInformation.Equals(string.Empty))
            {
              lastValidParentContext = pathInformation;
            }
            else
            {
              pathInformation = lastValidParentContext;
            }
          }
          // Every path is put under ROOT. The separator is the backspace character when IM data is
          // available, otherwise "|", so paths must use the same separator that fw_update_info_add
          // expects.
          if (!pathInformation.StartsWith("ROOT"))
          {
            if (localPlatformData.EscapeCharaterImDataAvailable)
            {
              pathInformation = "ROOT" + "\u0008" + pathInformation;
            }
            else
            {
              pathInformation = "ROOT" + "|" + pathInformation;
            }
          }
          string elementName = updateInfo[2][updateInfoEntries];
          string elementFile = updateInfo[3][updateInfoEntries];
          string elementPosition = updateInfo[5][updateInfoEntries];
          string sameVersUpdateType = updateInfo[0][updateInfoEntries];
          string elementVariant = updateInfo[4][updateInfoEntries];
          int ordIndex = System.Convert.ToInt32(updateInfo[updateInfo.Count - 1][updateInfoEntries]);
          // Entries with type "2" or "0" are recorded by their original index. Add throws on a
          // duplicate index, but the index row holds unique values.
          if (sameVersUpdateType.Equals("2") || sameVersUpdateType.Equals("0"))
          {
            localPlatformData.UnequalFwVersionUpdOrderValues.Add(ordIndex, "TRUE");
          }
          uint hasIM = 0; if (localPlatformData.EscapeCharaterImDataAvailable) { hasIM = 1; }
          rootElement = fw_update_info_add(rootElement, hasIM, true, elementPosition, sameVersUpdateType, elementName, elementFile, elementVariant, ordIndex, 0, pathInformation, 0);
        }
        // return
        UpdateInfo = rootElement.Children;
        // The inconsistency message is shown only when a message wrapper exists. The tree is
        // returned either way.
        if ((localPlatformData.InventoryConsistencyError) && (CurrentInstance.MsgWrp != null))
        {
          using (var msgWrpCtx = CurrentInstance.MsgWrp.CreateContext(new Messages.InventoryInconsistentError()))
          {
            var result = msgWrpCtx.Show();
          }
        }
      }
      catch
      {
        // Any failure, including a missing row in updateInfo, gives UpdateInfo null and a log
        // line.
        LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Error occurred during generation of update information."));
        UpdateInfo = null;
      }
    }

    /// <summary>
    /// This function returns the command execution messages.
    /// </summary>
    /// <param name="ProcessId">Process identifier.</param>
    /// <param name="CmdMessages">This variable returns the command execution messages.</param>
    /// <param name="CmdMessageIds">This variable returns the command execution message identifiers.</param>
    /// <param name="CmdMessageFlags">This variable returns the command execution message flags.</param>
    /// <param name="CmdMessageLevel">This variable returns the command execution message level.</param>
    public void FwUpdateManagerCmdMessagesGet(
        UInt32 ProcessId,
        out String[] CmdMessages,
        out UInt32[] CmdMessageIds,
        out UInt32[] CmdMessageFlags,
        out UInt32[] CmdMessageLevel)
    {
      try
      {
        PlatformConnectionData localPlatformData = Pfcds[ProcessId];
        String[] messages_bs;
        UInt32[] messageIds;
        UInt32[] messageFlags;
        UInt32[] messageLevels;
        // get references to the updater and the cmd process handle instances
        IBaseFwUpdaterWrapper fwBaseUpdater = localPlatformData.BaseFwUpdater;
        UInt32 processId = localPlatformData.BaseFwProcessId;
        //
        UInt32 messagesCount;
        //
        if (CommonUtils.SmartAPIUpdatePlatformCheck(localPlatformData))
        {
          String messageText;
          UInt32 messageLevel;
          fwBaseUpdater.fw_updater_cmd_inventory_entry_get(0, 9999, out messageText, out messageLevel);
          try
          {
              // Null characters are removed and the text is trimmed. A null text throws here and
              // is treated as an empty buffer.
              messageText = messageText.Replace("\0", "");
              messageText = messageText.Trim();
          }
          catch
          {
              messageText = "MSG_BUFFER_EMPTY";
          }
          messages_bs = new String[1];
          messageIds = new UInt32[1];
          messageFlags = new UInt32[1];
          messageLevels = new UInt32[1];
          // The text is treated as empty when it contains MSG_BUFFER_EMPTY. In that case the count
          // is 0 and the one-slot arrays are not copied.
          if (!messageText.Contains("MSG_BUFFER_EMPTY"))
          {
            messageIds[0] = 0;
            messageFlags[0] = 0;
            messageLevels[0] = 0;
            messages_bs[0] = messageText;
            messagesCount = 1;
          }
          else
          {
            messagesCount = 0;
          }
        }
        else
        {
          fwBaseUpdater.fw_updater_cmd_messages_get(processId, out messagesCount, out messages_bs, out messageIds, out messageFlags, out messageLevels);
        }
        // The output arrays are sized by messagesCount, not by the source arrays, so only the
        // first messagesCount entries are copied.
        CmdMessages = new String[messagesCount];
        CmdMessageIds = new UInt32[messagesCount];
        CmdMessageFlags = new UInt32[messagesCount];
        CmdMessageLevel = new UInt32[messagesCount];
        for (int i = 0; i < messagesCount; i++)
        {
          CmdMessages[i] = messages_bs[i];
          CmdMessageIds[i] = messageIds[i];
          CmdMessageFlags[i] = messageFlags[i];
          CmdMessageLevel[i] = messageLevels[i];
        }
      }
      catch
      {
        // On failure all four outputs are empty arrays, never null.
        CmdMessages = new String[0];
        CmdMessageIds = new UInt32[0];
        CmdMessageFlags = new UInt32[0];
        CmdMessageLevel = new UInt32[0];
      }
    }

    /// <summary>
    /// This function returns the command execution progress.
    /// </summary>
    /// <param name="ProcessId">Process identifier.</param>
    /// <param name="CmdProgress">This variable returns the command execution progress / percentage.</param>
    public void FwUpdateManagerCmdProgressGet(
        UInt32 ProcessId,
        ref UInt32 CmdProgress)
    {
      // CmdProgress is passed by ref so that it keeps its old value when the lookup or the updater
      // call fails.
      try
      {
        // get references to the updater and the cmd process handle instances
        PlatformConnectionData localPlatformData = Pfcds[ProcessId];
        IBaseFwUpdaterWrapper fwBaseUpdater = localPlatformData.BaseFwUpdater;
        UInt32 processId = localPlatformData.BaseFwProcessId;
        // get command progress
        fwBaseUpdater.fw_updater_cmd_progress_get(processId, out CmdProgress);
      }
      catch
      {
      }
    }

    /// <summary>
    /// This function returns the command execution status.
    /// </summary>
    /// <param name="ProcessId">Process identifier.</param>
    /// <param name="CmdStatus">This variable returns the command execution status.</param>
    public void FwUpdateManagerCmdStatusGet(
        UInt32 ProcessId,
        ref UInt32 CmdStatus)
    {
      // As with progress, CmdStatus keeps its old value on failure.
      try
      {
        // get references to the updater and the cmd process handle instances        
        PlatformConnectionData localPlatformData = Pfcds[ProcessId];
        IBaseFwUpdaterWrapper fwBaseUpdater = localPlatformData.BaseFwUpdater;
        UInt32 processId = localPlatformData.BaseFwProcessId;       
        // get command status
        fwBaseUpdater.fw_updater_cmd_status_get(processId, out CmdStatus);
      }
      catch
      {
      }
    }

    /// <summary>
    /// This function waits for update procedure finalization when SCALEXIO update command
    /// has been triggered.
    /// </summary>
    /// <param name="ProcessId">Process identifier.</param>
    public void FwUpdateManagerCmdListSCALEXIOUpdateFinishWait(
        UInt32 ProcessId)
    {
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      //
      UInt32 updateState = 0;
      UInt32 updateError = 0;
      //
      Int32 outputWheel = 0;
      // Each pass sleeps 250 ms, so 2400 passes wait at most 600 s, which is 10 minutes.
      int maxWaitTimeOut = 2400; //  10 minutes
      //
      if(localPlatformData.SCALEXIORebootWaitDuration != 0)
      {
        // 240 passes of 250 ms make 60 s, so the reboot wait duration counts minutes. For example,
        // 15 gives 3600 passes, which is 15 minutes.
        maxWaitTimeOut = ((int)localPlatformData.SCALEXIORebootWaitDuration) * 240;
      }
      // wait for completion
      LogFileHelper.LogFileWrite(new Messages.InfoOutputToLog("Waiting for update command finalization."));
      // For these two modular system types, the transfer progress and the OK/FAILED lines are not
      // shown.
      if ( (CommonUtils.FwManagerPlatformTypeCheck(localPlatformData, torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.ModularSystemForScalexioHil.ToString())) ||
           (CommonUtils.FwManagerPlatformTypeCheck(localPlatformData, torneTec.InterfaceDefinitions.PlatformManagement.PfmPlatformType.ModularSystemForScalexioHilM.ToString()))
         )
      {
          localPlatformData.SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped = true;
      }
      else
      {
        localPlatformData.SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped = false;
      }
      UInt32 busyWheelUpdateInterval = 0;
      Boolean updateTextDisplayed = false;
      for (int i = 0; i < maxWaitTimeOut; i++)
      {
        localPlatformData.BaseFwUpdater.fw_updater_cmd_update_status_get(localPlatformData.UpdateServerId, 7777, out updateState, out updateError);
        // command messages transfer
        FwUpdateManagerCmdMessagesToLogTransfer(ProcessId, 5);
        if (!localPlatformData.SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped)
        {
          if (this.globalExecutionMode == FwUpdateManagerExecutionMode.Parallel)
          {
            FwUpdateManagerGuiReootWaitBusyIndication(ProcessId, "Transferring additional firmware files", outputWheel);
            outputWheel++;
            if (outputWheel == 5)
            {
              outputWheel = 0;
            }
          }
          else if (!Console.IsOutputRedirected)
          {
            FwUpdateManagerDOSBusyIndication("Transferring additional firmware files", ref busyWheelUpdateInterval);
          }
          else if (!updateTextDisplayed)
          {
            Console.WriteLine("Transferring additional firmware files ...");
            updateTextDisplayed = true;
          }
        }
        // DoEvents runs before and after the sleep to keep the Windows Forms message loop serving
        // during the wait.
        System.Windows.Forms.Application.DoEvents();
        System.Threading.Thread.Sleep(250);
        System.Windows.Forms.Application.DoEvents();
        // The loop ends on any state other than InProgress. A timeout leaves the state InProgress,
        // which is then handled like a failure.
        if (updateState != (UInt32)CmdListExecState.CMDDLIST_EXEC_IN_PROGRESS)
        {
          break;
        }
      }
      // check if wait exceeds
      if (updateState != (UInt32)CmdListExecState.CMDDLIST_EXEC_SUCCESS)
      {
          // The error is set only if the update sequence has not already been marked as failed.
          if (!localPlatformData.SCALEXIOUpdateSequenceFailed)
          {
              // this call checks for attached update device error
              FwUpdateManagerCmdSCALEXIOErrorSet(ProcessId, 9999, (UInt32)UpdateOption.AttachedUpdateDev);
              if ((globalExecutionMode == FwUpdateManagerExecutionMode.Sequential) && !(localPlatformData.SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped))
              {
                  Console.WriteLine("\rTransferring additional firmware files");
                  Console.WriteLine("    FAILED.");
                  Console.WriteLine();
              }
          }
          else
          {
              if ((globalExecutionMode == FwUpdateManagerExecutionMode.Sequential) && !(localPlatformData.SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped))
              {
                  Console.WriteLine("\rTransferring additional firmware files");
                  Console.WriteLine("    OK.");
                  Console.WriteLine();
              }
          }
      }
      else
      {
          // On the console, "\r" overwrites the busy wheel line before the result is printed.
          if ((globalExecutionMode == FwUpdateManagerExecutionMode.Sequential) && !(localPlatformData.SCALEXIOUpdateTransferAdditionalFirmwareFilesSkipped))
          {
              Console.WriteLine("\rTransferring additional firmware files");
              Console.WriteLine("    OK.");
              Console.WriteLine();
          }
      }
    }

    /// <summary>
    /// This function returns a string containing fw update manager's product name, version and copyright information.
    /// </summary>
    internal static String AssemblyInformation
    {
      get
      {
        string informationString;
        informationString = "FwManagerCmd" + "\t" + "Ver. ";
        System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
        FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
        object[] attributes = assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
        String copyright = attributes.Length == 0 ? "" : ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
        informationString = informationString + fileVersionInfo.FileVersion + "\t" + copyright;
        return informationString;
      }
    }

    internal static String ProductName
    {
      get
      {
        // This is the assembly's simple name, not a product attribute.
        return System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
      }
    }

    /// <summary>
    /// The message always goes to the log. It then goes to the GUI progress state when a progress
    /// listener exists, otherwise to the message listener.
    /// </summary>
    internal void FwUpdateManagerMessage(UInt32 ProcessId, String Message)
    {
      PlatformConnectionData localPlatformData = Pfcds[ProcessId];
      //
      LogFileHelper.LogFileStringWrite(Message);
      if (localPlatformData.CmdGuidProgressListener != null)
      {
        //
        localPlatformData.FwUpdateElementProgressMutex.WaitOne();
        localPlatformData.CurrentFwUpdateElementMessage = Message;
        localPlatformData.FwUpdateElementProgressMutex.ReleaseMutex();
        //
      }
      else
      {
        localPlatformData.MessageListener(Message);
      }
    }

    /// <summary>
    /// Returns the DS1006 MC nodes from a specified ds1006 node.
    /// </summary>
    private List<IPlatformObjectBase> DS1006MCNodePlatformsGet(IPlatformObjectBase currentDS1006NodePlatform)
    {
      // The cast throws if the platform does not implement IPlatformInformation.
      var platformInformation = (IPlatformInformation)currentDS1006NodePlatform;
      var mcNode = new List<IPlatformObjectBase>();
      // A node without a base unit uid is returned as its own only MC node.
      if (platformInformation.HasPlatformInformation(PlatformInformation.BaseUnitUid))
      {
        var uid = (int)platformInformation.GetPlatformInformation(PlatformInformation.BaseUnitUid);
        IEnumerable<IPlatformObjectBase> mcx = ((torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformObjectManager2)this.globalPmCoordinator.PlatformObjectManager).GetRegisteredPlatforms(p => (p.ProvidedPlatformType == PfmPlatformType.DS1006Mc));
        // first search the platform tree for a MC node identified by its uid
        mcx = mcx.Where(x => (int)((IPlatformInformation)x).GetPlatformInformation(PlatformInformation.BaseUnitUid) == uid);
        mcNode.AddRange(mcx);
        // if the node was not found, then we need to search the child nodes
        // of the ds1006 node, because ds1006 nodes can be contained within 
        // StarPros as well, when a ds1005/ds1104 has been used as slave
        if (mcNode.Count == 0)
        {
          var applicationPlatforms = ((torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformObjectManager2)this.globalPmCoordinator.PlatformObjectManager).GetRegisteredPlatforms(p => (p.ProvidedPlatformType == PfmPlatformType.Application));
          var applicationNodes = new List<IPlatformObjectBase>();
          foreach (var app in applicationPlatforms)
          {
            var dsApps = ((torneTec.InterfaceDefinitions.PlatformManagement.IMultiprocessorPlatform)app).Platforms.FindAll(z => (z.ProvidedPlatformType == PfmPlatformType.DS1006Mc)).Select(c => c).ToList();
            applicationNodes.AddRange(dsApps);
          }
          mcx = applicationNodes.Where(x => (int)((IPlatformInformation)x).GetPlatformInformation(PlatformInformation.BaseUnitUid) == uid);
          mcNode.AddRange(mcx);

        }
      }
      else
      {
        // The list is never empty here: it holds the node itself.
        mcNode.Add(currentDS1006NodePlatform);
      }
      return mcNode;

    }

    /// <summary>
    /// Retrieve the list of affected platforms for update
    /// </summary>
    /// <returns></returns>
    internal IEnumerable<string> AffectedPlatformNamesGet(UInt32 processId)
    {
      List<string> outputList = new List<string>();
      PlatformConnectionData localPlatformData = CurrentInstance.Pfcds[processId];
      // A platform that is not an IPlatformObject is listed after its parent, so the parent name
      // comes first.
      if (!(localPlatformData.Platform is IPlatformObject))
      {
        outputList.Add(localPlatformData.ParentPlatform.PoName);
        outputList.Add(localPlatformData.Platform.PoName);
      }
      else if (localPlatformData.Platform.ProvidedPlatformType == PfmPlatformType.DS1006Mc)
      {
        // A DS1006 MC node can expand to several names, or to none if no node matched its uid.
        var currentDS1006NodePlatform = this.DS1006MCNodePlatformsGet(localPlatformData.Platform);
        foreach (var platformObject in currentDS1006NodePlatform)
        {
          outputList.Add(platformObject.PoName);
        }
      }
      else
      {
        outputList.Add(localPlatformData.Platform.PoName);
      }

      return outputList;
    }
  }
}
