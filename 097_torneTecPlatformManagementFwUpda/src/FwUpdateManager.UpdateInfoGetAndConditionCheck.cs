/*
 * Turns the per-connection command table into column-wise firmware update information and decides,
 * record by record, whether a firmware command applies. fw_update_manager_cmd_list_update_info_get
 * walks the whole command table for the first requested information type, keeps the records that
 * produced an entry, and walks only those kept records for every later type, so later lists follow
 * the elements the first one selected. When no command is given, archive elements from the archive
 * parameter table are appended as well. Both that method and fw_update_manager_cmd_condition_check
 * read and write the shared PlatformConnectionData of the process id, and the selected indexes,
 * their reverse map and the update durations are stored there for the later update run.
 * GetMatchPosition and StringCompare compare strings by their trailing "(SN: digits)" part.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.PlatformManagement.Foundation;
using System.Text.RegularExpressions;
using System.IO.Compression;
using torneTec.PlatformManagement.FwUpdateManager.Messages;

/// <summary>
/// This module implements the IFwUpdateManagerCmdTool interface. This interface is like the external interface 
/// of this component but exchanges the information via the CMD file data of the FilterObjects.
/// </summary>
namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Implementation of IFwUpdateManager interface.
    /// \ingroup c_group_FwUpdateManagerComponent
    /// </summary>
    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        //////////////////////////////////////////////////////////////////////
        // CLASS MEMBER METHODS - IFwUpdateManagerCmdTool interface
        //////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Collects the requested update information for all firmware elements of the platform.
        /// </summary>
        /// <param name="ProcessId">internal process identifier of the platform connection</param>
        /// <param name="Command">firmware update command that affects the commands_cmd.txt - and fw_parameter_nnn.txt files</param>
        /// <param name="CommandModifier">firmware update command modifier - modifying the exact effect of the command</param>
        /// <param name="FwUpdateInfoType">kind of update information request</param>
        /// <param name="UpdateInfoRequestList">list of the requested information types</param>
        /// <param name="PartialFlag">output value representing the issue if there are elements to be updated but have to be skipped</param>
        /// <param name="UpdateInfo">update information, one string list per requested information type</param>
        /// <param name="FwProperties">firmware properties of the elements</param>
        private void fw_update_manager_cmd_list_update_info_get(uint ProcessId,
                                                               FWCommand Command,
                                                               FWCommandModifier CommandModifier,
                                                               FWUpdateInfoType FwUpdateInfoType,
                                                               List<FWUpdateInfo> UpdateInfoRequestList,
                                                               out bool PartialFlag,
                                                               out List<List<string>> UpdateInfo,
                                                               out List<Dictionary<string, string>> FwProperties)
        {
            // temporary collection variable
            List<string> UpdateInfoList = new List<string>();

            // loop variable declarations
            int jj, kk, mm;

            // temporary variables for data structures holding master-archive-information.
            PlatformConnectionData pcd;
            // The request currently being answered; it is reassigned on each pass of the request
            // loop below.
            FWUpdateInfo fwUpdateInfo;
            // CMDDArray is the command table the first request walks, FWParamDArray is the archive
            // element table used by the second phase when no command is given, and
            // FWParamDArrayInternal collects the records selected during the first request.
            List<Dictionary<string, object>> CMDDArray, FWParamDArray, FWParamDArrayInternal;

            // data lists
            List<uint> CmdListIndexList = new List<uint>();
            // Filled at the end: one entry per command-table index, giving the position in
            // CmdListIndexList of the selected record at or after that index.
            List<uint> ReverseCmdListIndexList = new List<uint>();

            // temporary fields
            string archiveCommand, updateDurationKey;
            string[] archiveCommandParams;
            // These receive out values from fw_update_manager_cmd_condition_check and are
            // overwritten by every call, so each value belongs to the most recent call.
            bool FwCmdTrigger, HwcIdTrigger = false;
            // ctrlCmdListTrigger receives the control-trigger result from each call to the
            // condition check.
            bool skipFlag, ctrlCmdListTrigger = false;
            string infoMessage, archiveCommandKey;
            object result;

            // Rebuilt for every request; it holds archive descriptions already emitted so that
            // archive elements sharing a description add at most one entry per list.
            Dictionary<string,bool> ArchiveElementDescriptionTable;

            // process total expected update duration parameter
            uint expectedUpdateDuration = 0;

            // output argument initialization
            UpdateInfo = new List<List<string>>();

            // output argument initialization
            FwProperties = new List<Dictionary<string, string>>();

            // Receives one duration per Description element that carries a duration key; elements
            // without the key add nothing, so its positions need not match the description list.
            List<UInt32> ElementExpectedUpdateDuration = new List<UInt32>();

            // get the CMD/PARAM array back from the FilterObject
            pcd = this.Pfcds[ProcessId];

            // The connection record is shared state: this method sets access allowed on it at the
            // start and, except for archive verification, writes the index lists and durations
            // back to it at the end.
            pcd.PlatformAccessAllowed = true;

            // local array variable referring to the information of the FilterObject as it was loaded 
            // before from the inventory_cmd file.
            CMDDArray = pcd.CMDDArray;
            // Only read in the second phase, and only when Command is None.
            FWParamDArray = pcd.FWParamDArray;

            // Filled only while the first request is processed; each later request walks this list
            // instead of the command table.
            FWParamDArrayInternal = new List<Dictionary<string, object>>();

            Dictionary<string, string> processorConfigurationStatus = pcd.PlatformConnectionInfo;

            // determine partial flag flag

            if (
                FwUpdateInfoType == FWUpdateInfoType.FWUpdateSIOsInCodeJobState
                ||
                FwUpdateInfoType == FWUpdateInfoType.FWUpdateAIOsInCodeJobState
                ||
                FwUpdateInfoType == FWUpdateInfoType.FWUpdateDIOsInCodeJobState
                )
            {
                // The code-job-state information types never report a partial update, so no
                // command-table scan is done for them.
                PartialFlag = false;
            }
            else
            {
                // For the other types, a record counts as partial when the condition check, run as
                // Program with IgnoreHwInGoldCode, returns fwUpdateFlag true but FwCmdTrigger
                // false. fwUpdateFlag is true only for records without EXECUTION_TRIGGER whose
                // check did not throw, and with this modifier the version plays no part, so only a
                // failed hardware id check or a missing UPDATE_CMD or UPDATE_CMD_PARAM key makes
                // such a record partial.
                PartialFlag = false;
                // Without a command table nothing is scanned and PartialFlag stays false.
                if (CMDDArray != null)
                {
                    for (jj = 0; jj < CMDDArray.Count; jj++)
                    {
                        bool updateFilterFlagLocal;
                        fw_update_manager_cmd_condition_check(ProcessId,
                                                              CMDDArray,
                                                              jj,
                                                              FWCommand.Program,
                                                              FWCommandModifier.IgnoreHwInGoldCode,
                                                              out archiveCommand,
                                                              out archiveCommandParams,
                                                              out infoMessage,
                                                              out archiveCommandKey,
                                                              out updateFilterFlagLocal,
                                                              out FwCmdTrigger,
                                                              out HwcIdTrigger,
                                                              out ctrlCmdListTrigger);
                        if (!FwCmdTrigger)
                        {
                            if (updateFilterFlagLocal)
                            {
                                // The first partial record is enough; the scan stops there.
                                PartialFlag = true;
                                break;
                            }
                        }
                    }
                }
            }

            // loop over requested information types
            for (jj = 0; jj < UpdateInfoRequestList.Count; jj++)
            {

                // One list per request; it is appended to UpdateInfo after both phases, so
                // UpdateInfo[i] answers UpdateInfoRequestList[i].
                List<string> UpdateInfoElem = new List<string>();

                // Reset per request, so an archive description counts as already emitted only
                // within the current list.
                ArchiveElementDescriptionTable = new Dictionary<string, bool>();

                // request specific update information
                fwUpdateInfo = UpdateInfoRequestList[jj];

                // the first request works on the command table, the further requests on the elements
                // selected by the first request
                List<Dictionary<string, object>> referenceTableInventory;

                // The first request walks the full command table and decides the element set for
                // all later requests. A type with no block in the loop below, such as
                // VersionsInArchive, adds nothing there, so as a first request it selects no
                // command-table record.
                if (jj == 0)
                    referenceTableInventory = CMDDArray;
                else
                    referenceTableInventory = FWParamDArrayInternal;

                // apply filter conditions depending on FirmwareUpdateCmd file content
                if (referenceTableInventory != null)
                {
                    // iterate over CMD and FILTER array and find fitting items
                    for (kk = 0; kk < referenceTableInventory.Count; kk++)
                    {

                        // Receives the condition check output but is not read afterwards in this
                        // loop.
                        bool fwUpdateFlag = false;
                        // Entry count before this element, so the selection step after the
                        // per-type blocks can tell whether this element added an entry.
                        int ElementEntriesNumberBeforeUpdate = UpdateInfoElem.Count;

                        // With a command, an element passes only if the condition check triggers
                        // for that command and modifier; with FWCommand.None every element passes.
                        if (Command != FWCommand.None)
                        {
                            fw_update_manager_cmd_condition_check(ProcessId,
                                                                  referenceTableInventory,
                                                                  kk,
                                                                  Command,
                                                                  CommandModifier,
                                                                  out archiveCommand,
                                                                  out archiveCommandParams,
                                                                  out infoMessage,
                                                                  out archiveCommandKey,
                                                                  out fwUpdateFlag,
                                                                  out FwCmdTrigger,
                                                                  out HwcIdTrigger,
                                                                  out ctrlCmdListTrigger);

                            // Records with EXECUTION_TRIGGER also log this, because the trigger
                            // branch of the condition check always reports a false hardware id
                            // result.
                            if (HwcIdTrigger == false)
                                LogFileHelper.LogFileCmdStatusWrite(new InfoOutputToLog("HWC ID not found in archive."));
                        }
                        else
                            FwCmdTrigger = true;

                        // Records that carry a FIRMWARE_ELEMENT_TYPE key add no entry in this
                        // loop, so the first request never selects them from the command table.
                        if (!referenceTableInventory[kk].TryGetValue("FIRMWARE_ELEMENT_TYPE", out result))
                        {
                            if (FwCmdTrigger)
                            {
                                // OutOfDateInfo is rated from two fresh checks with the default
                                // modifier: Update, then Program. Their FwCmdTrigger results land
                                // in updateFilterFlag and programFilterFlag, while
                                // archiveCommandKey and HwcIdTrigger keep the values from the
                                // Program call.
                                if (fwUpdateInfo == FWUpdateInfo.OutOfDateInfo)
                                {
                                    bool updateFilterFlag, programFilterFlag;

                                    fw_update_manager_cmd_condition_check(ProcessId,
                                                                          referenceTableInventory,
                                                                          kk,
                                                                          FWCommand.Update,
                                                                          default(FWCommandModifier),
                                                                          out archiveCommand,
                                                                          out archiveCommandParams,
                                                                          out infoMessage,
                                                                          out archiveCommandKey,
                                                                          out fwUpdateFlag,
                                                                          out updateFilterFlag,
                                                                          out HwcIdTrigger,
                                                                          out ctrlCmdListTrigger);

                                    fw_update_manager_cmd_condition_check(ProcessId,
                                                                          referenceTableInventory,
                                                                          kk,
                                                                          FWCommand.Program,
                                                                          default(FWCommandModifier),
                                                                          out archiveCommand,
                                                                          out archiveCommandParams,
                                                                          out infoMessage,
                                                                          out archiveCommandKey,
                                                                          out fwUpdateFlag,
                                                                          out programFilterFlag,
                                                                          out HwcIdTrigger,
                                                                          out ctrlCmdListTrigger);

                                    // Only when no command is given can an element be forced to
                                    // the ignored state here, either because its hardware id did
                                    // not match or because NEW_VERSION_IGNORE is set to TRUE.
                                    if (Command == FWCommand.None)
                                    {
                                        if (HwcIdTrigger==false)
                                        {
                                            try
                                            {
                                                LogFileHelper.LogFileCmdStatusWrite(new InfoOutputToLog("Ignoring firmware component, because HWC ID not found in archive."));

                                                // Removing VERSION changes the record shared with
                                                // pcd.CMDDArray, so later requests in this call, and
                                                // any later reader of that record, see no archive
                                                // version for this element.
                                                archiveCommandKey = "UNKNOWN_CMD";
                                                referenceTableInventory[kk].Remove("VERSION");
                                            }
                                            catch
                                            {
                                            }
                                        }

                                        try
                                        {
                                            object NewVersionIgnore;
                                            // The value must equal the string "TRUE" exactly; the
                                            // key alone is not enough here.
                                            if (referenceTableInventory[kk].TryGetValue("NEW_VERSION_IGNORE", out NewVersionIgnore))
                                            {
                                                if (NewVersionIgnore.Equals("TRUE"))
                                                {
                                                    archiveCommandKey = "UNKNOWN_CMD";
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }



                                    // Result codes: "3" ignored, "0" both Update and Program would
                                    // run, "1" neither would run, "2" exactly one would run.
                                    if (archiveCommandKey.Equals("UNKNOWN_CMD"))
                                    {
                                        // mark this element as ignored
                                        UpdateInfoElem.Add("3");
                                    }
                                    else
                                    {
                                        // Example: the hardware id matches, the record has no
                                        // OUTDATED_WHEN_NOT_EQUAL property and the
                                        // archive-to-hardware comparison is positive, so both
                                        // checks trigger and the element gets "0".
                                        if (updateFilterFlag == true && programFilterFlag == true)
                                        {
                                            UpdateInfoElem.Add("0");
                                        }
                                        else
                                        {
                                            // Neither check triggers, e.g. when the versions
                                            // compare equal or a command key is missing. The
                                            // element is then reported as "3" when the inventory
                                            // is incomplete or an IO module is flagged in golden
                                            // code, otherwise as "1".
                                            if (updateFilterFlag == false && programFilterFlag == false)
                                            {
                                                if (pcd.InventoryIncomplete == true ||
                                                    pcd.mabxIOModuleInGoldenCodeFlag == true ||
                                                    pcd.mabxIOModuleInGoldenCodeDueToPLDErrorFlag == true)
                                                {
                                                    UpdateInfoElem.Add("3");
                                                }
                                                else
                                                {
                                                    UpdateInfoElem.Add("1");
                                                }
                                            }
                                            else
                                            {
                                                // Exactly one check triggers, e.g. when the versions
                                                // differ but the comparison is not positive: Program
                                                // fires and Update does not, giving "2".
                                                UpdateInfoElem.Add("2");
                                            }
                                        }
                                    }
                                }


                                if (fwUpdateInfo == FWUpdateInfo.HWComponentName)
                                {
                                    // An element without a hardware component name still gets an
                                    // empty entry, so the list keeps one entry per element.
                                    if (referenceTableInventory[kk].TryGetValue("INVENTORY_HW_COMPONENT_NAME", out result))
                                    {
                                        UpdateInfoElem.Add(result.ToString());
                                    }
                                    else
                                    {
                                        UpdateInfoElem.Add(string.Empty);
                                    }
                                }

                                // Each element that reaches this block adds one property
                                // dictionary to FwProperties, so FwProperties follows this
                                // request's list element by element.
                                if (fwUpdateInfo == FWUpdateInfo.Description)
                                {
                                    // update item properties
                                    object FirmwareProperty, FirmwarePropertyCount;

                                    // create property dictionary
                                    Dictionary<string, string> itemProperties = new Dictionary<string, string>();

                                    if (referenceTableInventory[kk].TryGetValue("FIRMWARE_PROPERTY_COUNT", out FirmwarePropertyCount))
                                    {
                                        string FirmwarePropertyNext;
                                        // Convert.ToUInt32 accepts numbers and numeric text; a
                                        // value it cannot convert throws out of this method,
                                        // because no try surrounds this block.
                                        UInt32 FirmwarePropertyCountNumber = System.Convert.ToUInt32(FirmwarePropertyCount);

                                        if (FirmwarePropertyCountNumber > 0)
                                        {
                                            // get properties
                                            for (int mk = 0; mk < FirmwarePropertyCountNumber; mk++)
                                            {
                                                // Property keys are 1-based: a count of 2 reads
                                                // FIRMWARE_PROPERTY[1] and FIRMWARE_PROPERTY[2], and
                                                // a missing number is skipped.
                                                FirmwarePropertyNext = "FIRMWARE_PROPERTY[" + (mk + 1).ToString() + "]";
                                                if (referenceTableInventory[kk].TryGetValue(FirmwarePropertyNext, out FirmwareProperty))
                                                {
                                                    // Each property name becomes a key with the value
                                                    // "TRUE"; the names must be distinct within a
                                                    // record, because Dictionary.Add throws on a
                                                    // repeated key.
                                                    itemProperties.Add(FirmwareProperty.ToString(), "TRUE");
                                                }
                                            }
                                        }
                                    }

                                    // add item properties to generic list
                                    FwProperties.Add(itemProperties);

                                    // continue with description
                                    string itemDescription ="";
                                    // Without DESCRIPTION_TEXT_SYSTEM the element gets an empty
                                    // description.
                                    if (referenceTableInventory[kk].TryGetValue("DESCRIPTION_TEXT_SYSTEM", out result))
                                    {
                                        // descriptions with placeholders are replaced by the archive description
                                        itemDescription = result.ToString();

                                        // A system text containing '%' is treated as a placeholder
                                        // and replaced by the archive text, or by an empty string
                                        // when the archive text is missing.
                                        if (itemDescription.Contains("%"))
                                        {
                                            itemDescription = "";
                                            if (referenceTableInventory[kk].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out result))
                                            {
                                                itemDescription = result.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // Outside command-line tool mode the system text
                                            // itself is discarded: the GUI text is preferred, then
                                            // the archive text, and otherwise the description is
                                            // empty.
                                            if (globalExecutionMode != FwUpdateManagerExecutionMode.COMMAND_LINE_TOOL_MODE)
                                            {
                                                itemDescription = "";
                                                if (referenceTableInventory[kk].TryGetValue("DESCRIPTION_TEXT_SYSTEM_GUI", out result))
                                                {
                                                    itemDescription = result.ToString();
                                                }
                                                else if (referenceTableInventory[kk].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out result))
                                                {
                                                    itemDescription = result.ToString();
                                                }
                                            }
                                        }
                                    }
                                    UpdateInfoElem.Add(itemDescription);

                                    // estimated update duration of the element

                                    if (pcd.NetConnectionFlag)
                                    {
                                        // The duration key depends on the connection kind: the net
                                        // duration for a net connection, otherwise the bus
                                        // duration.
                                        updateDurationKey = "UPDATE_CMD_NET_DURATION";
                                    }
                                    else
                                    {
                                        updateDurationKey = "UPDATE_CMD_BUS_DURATION";
                                    }

                                    // Example: two elements with durations 30 and 45 give a total
                                    // of 75 and a per-element list of [30, 45]; an element without
                                    // the key adds to neither.
                                    if (referenceTableInventory[kk].TryGetValue(updateDurationKey, out result))
                                    {
                                        expectedUpdateDuration += Convert.ToUInt32(result);
                                        ElementExpectedUpdateDuration.Add(Convert.ToUInt32(result));
                                    }
                                }


                                if (fwUpdateInfo == FWUpdateInfo.VersionsOnHardware)
                                {
                                    // An empty string stands for a missing hardware version.
                                    if (referenceTableInventory[kk].TryGetValue("INVENTORY_VERSION", out result))
                                    {
                                        UpdateInfoElem.Add(result.ToString());
                                    }
                                    else
                                    {
                                        UpdateInfoElem.Add("");
                                    }
                                }

                                if (fwUpdateInfo == FWUpdateInfo.VersionsOnHardwareAfterInventoryRefresh)
                                {
                                    // When set, the refreshed version is hidden and "--" is shown
                                    // instead.
                                    bool NewVersionIgnoreFlag = false;

                                    try
                                    {
                                        object NewVersionIgnore;
                                        // Here the mere presence of NEW_VERSION_IGNORE enables the
                                        // ID check and the Smart API platform check, unlike
                                        // OutOfDateInfo, which needs the value TRUE.
                                        if (referenceTableInventory[kk].TryGetValue("NEW_VERSION_IGNORE", out NewVersionIgnore))
                                        {
                                            try
                                            {
                                                if (referenceTableInventory[kk].TryGetValue("ID", out result))
                                                {
                                                    // The ID is compared as text with the fixed value
                                                    // "4161".
                                                    if (result.ToString().Equals("4161"))
                                                    {
                                                        NewVersionIgnoreFlag = true;
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }

                                            // On a platform that passes the Smart API update
                                            // check, any element carrying NEW_VERSION_IGNORE is
                                            // hidden.
                                            if (CommonUtils.SmartAPIUpdatePlatformCheck(pcd) == true)
                                            {
                                                NewVersionIgnoreFlag = true;
                                            }
                                        }
                                        else
                                        {
                                            // Without NEW_VERSION_IGNORE, the presence of
                                            // VERSION_ON_HW_DISPLAY_AND_CHECK_DISABLE is enough to
                                            // hide the version, whatever its value.
                                            if (referenceTableInventory[kk].TryGetValue("VERSION_ON_HW_DISPLAY_AND_CHECK_DISABLE", out result))
                                            {
                                                NewVersionIgnoreFlag = true;
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    // A visible element shows REFRESHED_INVENTORY_VERSION, or an
                                    // empty string when no refresh value is stored.
                                    if (NewVersionIgnoreFlag == false)
                                    {

                                        if (referenceTableInventory[kk].TryGetValue("REFRESHED_INVENTORY_VERSION", out result))
                                        {
                                            UpdateInfoElem.Add(result.ToString());
                                        }
                                        else
                                        {
                                            UpdateInfoElem.Add("");
                                        }
                                    }
                                    else
                                    {
                                        UpdateInfoElem.Add("--");
                                    }
                                }

                                if (fwUpdateInfo == FWUpdateInfo.VersionsInArchiveForHardware)
                                {
                                    bool SkipElementFlag = false;
                                    // Only in command-line tool mode are preserved firmware
                                    // elements shown as "--" instead of their archive version.
                                    if (globalExecutionMode == FwUpdateManagerExecutionMode.COMMAND_LINE_TOOL_MODE)
                                    {
                                        // preserved firmware is not shown as archive version
                                        SkipElementFlag = CommonUtils.FwManagerCustomFirmwarePreserveCheck(pcd, referenceTableInventory[kk]);
                                    }
                                    // The preserve check comes first, so for a preserved element
                                    // the VERSION lookup does not run.
                                    if (SkipElementFlag == false &&
                                        referenceTableInventory[kk].TryGetValue("VERSION", out result))
                                    {
                                        UpdateInfoElem.Add(result.ToString());
                                    }
                                    else
                                    {
                                        UpdateInfoElem.Add("--");
                                    }
                                }

                                if (fwUpdateInfo == FWUpdateInfo.Enumeration)
                                {
                                    // Numbers by position in the walked table, 1-based: kk = 2
                                    // gives "(3)". In the first request this is the command-table
                                    // position, so numbers can skip records that were filtered
                                    // out.
                                    UpdateInfoElem.Add("(" + (kk + 1).ToString() + ")");
                                }
                                
                                // CmdResult adds exactly one entry per element: SKIPPED or "--"
                                // for preserved firmware, OK or "--" for pending ones, and OK or
                                // FAILED for finished ones.
                                if (fwUpdateInfo == FWUpdateInfo.CmdResult)
                                {
                                    bool updateSuccessFlag = false;

                                    bool PendingUpdateListFlag = true;

                                    // preserved firmware is skipped during the update
                                    if (CommonUtils.FwManagerCustomFirmwarePreserveCheck(pcd, referenceTableInventory[kk]) == true)
                                    {
                                        // The same preserved element reads SKIPPED in command-line
                                        // tool mode and "--" otherwise.
                                        if (globalExecutionMode == FwUpdateManagerExecutionMode.COMMAND_LINE_TOOL_MODE)
                                        {
                                            UpdateInfoElem.Add("SKIPPED");
                                        }
                                        else
                                        {
                                            UpdateInfoElem.Add("--");
                                        }
                                    }
                                    else
                                    {
                                        // get current version 
                                        if (referenceTableInventory[kk].TryGetValue("REFRESHED_INVENTORY_VERSION", out result))
                                        {
                                            // A result is judged only when the refreshed version,
                                            // the archive version and a final execution result are
                                            // all present; otherwise the element is treated as
                                            // pending.
                                            string CurrentInventoryVersion = result.ToString();

                                            // get target version
                                            if (referenceTableInventory[kk].TryGetValue("VERSION", out result))
                                            {
                                                string ArchiveInventoryVersion = result.ToString();

                                                // pending and skipped commands are not checked
                                                if (referenceTableInventory[kk].TryGetValue("CMD_EXECUTION_RESULT", out result) &&
                                                    result.ToString().Equals("PENDING") == false &&
                                                    result.ToString().Equals("PENDING_OK") == false &&
                                                    result.ToString().Equals("SKIPPED") == false)
                                                {
                                                    // The execution result is PENDING, PENDING_OK or
                                                    // SKIPPED only when PendingUpdateListFlag stays
                                                    // true, which routes the element to the pending
                                                    // output below.
                                                    PendingUpdateListFlag = false;

                                                    // same version check
                                                    if (FwUpdateCmdList.VersionStringCompare(CurrentInventoryVersion, ArchiveInventoryVersion, false) == 0)
                                                    {
                                                        // Equal versions count as success only with the
                                                        // result OK; equal versions with any other final
                                                        // result fall through to FAILED.
                                                        if (result.ToString().Equals("OK"))
                                                        {
                                                            LogFileHelper.LogFileCmdStatusWrite(new InfoOutputToLog("Version after update equals expected one."));
                                                            updateSuccessFlag = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            // When the versions differ, the same exemptions as
                                                            // for the refreshed-version display apply:
                                                            // NEW_VERSION_IGNORE with ID 4161 or a Smart API
                                                            // platform, or the display-and-check-disable key.
                                                            // Any one of them turns the element into a success.
                                                            if (referenceTableInventory[kk].TryGetValue("NEW_VERSION_IGNORE", out result))
                                                            {
                                                                try
                                                                {
                                                                    if (referenceTableInventory[kk].TryGetValue("ID", out result))
                                                                    {
                                                                        if (result.ToString().Equals("4161"))
                                                                        {
                                                                            LogFileHelper.LogFileCmdStatusWrite(new InfoOutputToLog("Skipping version check after update."));
                                                                            updateSuccessFlag = true;
                                                                        }
                                                                    }
                                                                }
                                                                catch
                                                                {
                                                                }

                                                                if (CommonUtils.SmartAPIUpdatePlatformCheck(pcd))
                                                                {
                                                                    LogFileHelper.LogFileCmdStatusWrite(new InfoOutputToLog("Skipping version check after update."));
                                                                    updateSuccessFlag = true;
                                                                }
                                                            }
                                                            else if (referenceTableInventory[kk].TryGetValue("VERSION_ON_HW_DISPLAY_AND_CHECK_DISABLE", out result))
                                                            {
                                                                LogFileHelper.LogFileCmdStatusWrite(new InfoOutputToLog("Skipping version check after update."));
                                                                updateSuccessFlag = true;
                                                            }
                                                            else
                                                            {
                                                                // No exemption applies, so updateSuccessFlag stays
                                                                // false and the element is reported as FAILED below.
                                                                LogFileHelper.LogFileCmdStatusWrite(new InfoOutputToLog("Update failed because version after update differs from expected one."));
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (PendingUpdateListFlag == true)
                                        {
                                            bool PendingOk = false;
                                            // Pending elements show OK only with PENDING_OK;
                                            // PENDING, SKIPPED and elements missing a version or a
                                            // result show "--".
                                            if (referenceTableInventory[kk].TryGetValue("CMD_EXECUTION_RESULT", out result) && result.Equals("PENDING_OK"))
                                            {
                                                PendingOk = true;
                                            }

                                            // updates on pending ok entries are considered as successful
                                            if (PendingOk == true)
                                            {
                                                UpdateInfoElem.Add("OK");
                                            }
                                            else
                                            {
                                                UpdateInfoElem.Add("--");
                                            }
                                        }
                                        else if (updateSuccessFlag == true)
                                        {
                                            bool silentFailedFlag = false;

                                            // In command-line tool silent mode, after an error
                                            // during the silent update, a success is still shown
                                            // as FAILED when the stored execution result is
                                            // FAILED.
                                            if (globalExecutionMode == FwUpdateManagerExecutionMode.COMMAND_LINE_TOOL_MODE &&
                                                (pcd.DosToolSilentMode == true &&
                                                 pcd.ErrorOccurredDuringSilentUpdate == true))
                                            {
                                                try
                                                {
                                                    if (referenceTableInventory[kk].TryGetValue("CMD_EXECUTION_RESULT", out result) && result.ToString().Equals("FAILED"))
                                                    {
                                                        UpdateInfoElem.Add("FAILED");
                                                        silentFailedFlag = true;
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }

                                            if (silentFailedFlag == false)
                                            {
                                                UpdateInfoElem.Add("OK");
                                            }
                                        }
                                        else
                                        {
                                            // Besides the FAILED entry, a failure may clear the
                                            // overall result of the connection.
                                            UpdateInfoElem.Add("FAILED");

                                            // With CmdListExecuteIndex at 9999, every failed
                                            // element clears OverallResult; otherwise only the
                                            // element whose command-table index equals
                                            // CmdListExecuteIndex does.
                                            if (pcd.CmdListExecuteIndex == 9999)
                                            {
                                                pcd.OverallResult = false;
                                            }
                                            else
                                            {
                                                // CmdListIndexList[kk] maps a position in the
                                                // filtered list back to its command-table index, so
                                                // this assumes kk is a position in the list built by
                                                // an earlier, first request.
                                                if ((long)CmdListIndexList[kk] == pcd.CmdListExecuteIndex)
                                                {
                                                    pcd.OverallResult = false;
                                                }
                                            }
                                        }
                                    }

                                }

                                if (fwUpdateInfo == FWUpdateInfo.VersionsInArchiveAndHardwareInfo)
                                {
                                    // "---" marks an element without an archive version in this
                                    // combined view.
                                    if (referenceTableInventory[kk].TryGetValue("VERSION", out result))
                                    {
                                        UpdateInfoElem.Add(result.ToString());
                                    }
                                    else
                                    {
                                        UpdateInfoElem.Add("---");
                                    }
                                }

                                if (fwUpdateInfo == FWUpdateInfo.VersionsOnHardwareAndArchiveInfo)
                                {
                                    // "---" marks an element without a hardware version in this
                                    // combined view.
                                    if (referenceTableInventory[kk].TryGetValue("INVENTORY_VERSION", out result))
                                    {
                                        UpdateInfoElem.Add(result.ToString());
                                    }
                                    else
                                    {
                                        UpdateInfoElem.Add("---");
                                    }
                                }

                                if (fwUpdateInfo == FWUpdateInfo.FwElementDisplayOrder)
                                {
                                    // "-1" is the display order for elements without
                                    // FW_DISPLAY_ORDER.
                                    if (referenceTableInventory[kk].TryGetValue("FW_DISPLAY_ORDER", out result))
                                    {
                                        UpdateInfoElem.Add(result.ToString());
                                    }
                                    else
                                    {
                                        UpdateInfoElem.Add("-1");
                                    }
                                }

                            }
                        }

                        // update the Internal elements list based on the filter result
                        if (
                               jj == 0
                             && UpdateInfoElem.Count > ElementEntriesNumberBeforeUpdate
                           )
                        {
                            // Only the first request selects: an element that added an entry
                            // stores its command-table index and its record at the same position
                            // of both lists, which keeps CmdListIndexList[i] paired with
                            // FWParamDArrayInternal[i].
                            CmdListIndexList.Add((uint)kk);
                            FWParamDArrayInternal.Add(referenceTableInventory[kk]);
                        }
                    }
                }


                // determine "VersionsInArchive" based on cmd file and archive file
                if (Command == FWCommand.None)
                {

                    // Second phase, only without a command: the first request walks the archive
                    // parameter table, and later requests walk the selected list again.
                    if (jj == 0)
                        referenceTableInventory = FWParamDArray;
                    else
                        referenceTableInventory = FWParamDArrayInternal;

                    for (int MabArchiveElementIdx = 0; MabArchiveElementIdx < referenceTableInventory.Count; MabArchiveElementIdx++)
                    {
                        int ElementEntriesNumberBeforeUpdate = UpdateInfoElem.Count;

                        if (fwUpdateInfo == FWUpdateInfo.VersionsInArchive)
                        {
                            // Both keys are required, and because the && operands are evaluated
                            // left to right, result ends up holding the VERSION value.
                            if (
                                referenceTableInventory[MabArchiveElementIdx].TryGetValue("UPDATE_CMD", out result) &&
                                referenceTableInventory[MabArchiveElementIdx].TryGetValue("VERSION", out result)
                               )
                            {
                                string FileVersion = result.ToString();
                                // An archive element adds its version only if its archive
                                // description has not been emitted in this list; two elements with
                                // the same description yield one entry.
                                if (referenceTableInventory[MabArchiveElementIdx].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out result) &&
                                    !ArchiveElementDescriptionTable.TryGetValue(result.ToString(), out skipFlag)
                                )
                                {
                                    UpdateInfoElem.Add(FileVersion);
                                    ArchiveElementDescriptionTable.Add(result.ToString(), true);
                                }
                            }
                        }

                        if (fwUpdateInfo == FWUpdateInfo.VersionsInArchiveAndHardwareInfo)
                        {
                            // check for an external command table entry referring to
                            // that archive element

                            if (referenceTableInventory[MabArchiveElementIdx].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out result))
                            {
                                string mabArchiveElementDescription = result.ToString();
                                // The loop leaves mm equal to CMDDArray.Count only when no
                                // command-table record has the same archive description, i.e. the
                                // element exists only in the archive.
                                for (mm = 0; mm < CMDDArray.Count; mm++)
                                {
                                    if (CMDDArray[mm].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out result))
                                    {
                                        string mabExternalCommandTableElementDescription = result.ToString();

                                        if (mabArchiveElementDescription.Equals(mabExternalCommandTableElementDescription))
                                        {
                                            break;
                                        }
                                    }
                                }

                                // Archive-only elements with a version add that version, again
                                // once per description.
                                if (mm == CMDDArray.Count &&
                                    referenceTableInventory[MabArchiveElementIdx].TryGetValue("VERSION", out result) &&
                                    !ArchiveElementDescriptionTable.TryGetValue(mabArchiveElementDescription, out skipFlag)
                                   )
                                {
                                    UpdateInfoElem.Add(result.ToString());
                                    ArchiveElementDescriptionTable.Add(mabArchiveElementDescription, true);
                                }
                            }
                        }


                        if (fwUpdateInfo == FWUpdateInfo.VersionsOnHardwareAndArchiveInfo)
                        {
                            // check for an external command table entry referring to
                            // that archive element

                            if (referenceTableInventory[MabArchiveElementIdx].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out result))
                            {
                                string mabArchiveElementDescription = result.ToString();

                                for (mm = 0; mm < CMDDArray.Count; mm++)
                                {
                                    if (CMDDArray[mm].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out result))
                                    {
                                        string mabExternalCommandTableElementDescription = result.ToString();

                                        if (mabArchiveElementDescription.Equals(mabExternalCommandTableElementDescription))
                                        {
                                            break;
                                        }
                                    }
                                }

                                if (mm == CMDDArray.Count &&
                                    !ArchiveElementDescriptionTable.TryGetValue(mabArchiveElementDescription, out skipFlag)
                                   )
                                {
                                    // Archive-only elements have no hardware version, so "---" is
                                    // added for them in the hardware column, once per description.
                                    UpdateInfoElem.Add("---");
                                    ArchiveElementDescriptionTable.Add(mabArchiveElementDescription, true);
                                }
                            }
                        }


                        if (jj == 0 &&
                            UpdateInfoElem.Count > ElementEntriesNumberBeforeUpdate
                        )
                        {
                            // In the first request, archive records that added an entry are
                            // appended to the selected list without a CmdListIndexList entry, so
                            // from here on the two lists can differ in length.
                            FWParamDArrayInternal.Add(referenceTableInventory[MabArchiveElementIdx]);
                        }
                    }
                }

                UpdateInfo.Add(UpdateInfoElem);
            }


            // An archive verification request leaves the index lists and durations on the
            // connection data unchanged.
            if (FwUpdateInfoType != FWUpdateInfoType.FWUpdateArchiveVerificationState)
            {
                // add cmd list index information needed during the update execution
                int ccIndex;
                int ii = CmdListIndexList.Count;
                if (ii > 0)
                {
                    // Builds the reverse map by walking the command table with a cursor into
                    // CmdListIndexList that moves at most one step per index and stops at the last
                    // entry. Example: selected indexes [1, 4] and 6 command records give [0, 0, 1,
                    // 1, 1, 1]. With no selected record the map stays empty.
                    mm = 0;
                    ccIndex = (int)CmdListIndexList[mm];

                    for (kk = 0; kk < CMDDArray.Count; kk++)
                    {
                        if (kk <= ccIndex)
                        {
                            ReverseCmdListIndexList.Add((uint)mm);
                        }
                        else
                        {
                            if (mm + 1 < ii)
                            {
                                mm++;
                                ccIndex = (int)CmdListIndexList[mm];
                            }
                            ReverseCmdListIndexList.Add((uint)mm);
                        }
                    }
                }

                // export further data required during update command processing
                pcd.CmdListIndexList = CmdListIndexList;


                // The update run later reads these from the connection data; they replace whatever
                // an earlier call stored.
                pcd.ReverseCmdListIndexList = ReverseCmdListIndexList;
                pcd.ExpectedUpdateDuration = expectedUpdateDuration;
                pcd.ElementExpectedUpdateDuration = ElementExpectedUpdateDuration;
            }

            return;
        }


        // filter fw parameter and cmd arrays for further processing
        private uint fw_update_manager_cmd_condition_check(uint ProcessId,
                                                           List<Dictionary<string, object>> cmdDArray,
                                                           int cmdDArrayIdx,
                                                           FWCommand Command,
                                                           FWCommandModifier CommandModifier,
                                                           out string archiveCommand,
                                                           out string[] archiveCommandParams,
                                                           out string infoMessage,
                                                           out string archiveCommandKey,
                                                           out bool fwUpdateFlag,
                                                           out bool FwCmdTrigger,
                                                           out bool HwcIdTrigger,
                                                           out bool ctrlCmdTrigger)
        {
            // Always returns 0; the result travels through the out parameters, which every path
            // assigns, with the exception path resetting them to empty values. A record carrying
            // EXECUTION_TRIGGER is judged only by its control condition, any other record by
            // hardware id, version and command keys.
            int jj;
            object result;
            bool firmwarePropertyOutdateCheckFlag, archiveVersionValidFlag;
            bool archiveVersionPropertyCheck, hwcIdFlag;

            bool preserveFirmwareFlag = false;

            // The connection data is needed only for the preserve-firmware check.
            PlatformConnectionData pcd = this.Pfcds[ProcessId];

            // get current cmd descriptor
            Dictionary<string, object> cmdRecord = cmdDArray[cmdDArrayIdx];

            // check out of date filter
            try
            {
                // EXECUTION_TRIGGER marks a control record: in this branch only ctrlCmdTrigger can
                // become true, while FwCmdTrigger, fwUpdateFlag and the hardware id result stay
                // false.
                if (cmdRecord.TryGetValue("EXECUTION_TRIGGER", out result))
                {
                    // redundant safety copy
                    fwUpdateFlag = false;

                    FwCmdTrigger = false;

                    hwcIdFlag = false;

                    ctrlCmdTrigger = false;

                    archiveCommand = null;
                    archiveCommandParams = null;
                    // UNKNOWN_CMD remains the key unless a control trigger fires for a known
                    // command.
                    archiveCommandKey = "UNKNOWN_CMD";
                    infoMessage = "";

                    string execTrigger;

                    uint execTriggerCount = 0;
                    if (cmdRecord.TryGetValue("EXECUTION_TRIGGER_COUNT", out result))
                    {
                        // The unboxing cast needs a stored uint; a value stored as another numeric
                        // type throws InvalidCastException, which the outer catch turns into the
                        // reset outputs.
                        execTriggerCount = (uint)result;
                    }

                    string[] execTriggerNames = new string[execTriggerCount];
                    for (jj = 0; jj < execTriggerCount; jj++)
                    {
                        execTrigger = "EXECUTION_TRIGGER[" + (jj + 1).ToString() + "]";
                        // Trigger names are read with the indexer, so a missing
                        // EXECUTION_TRIGGER[n] key throws and ends in the outer catch.
                        execTriggerNames[jj] = (string)cmdRecord[execTrigger];
                    }

                    // check if the condition to control update command list execution is on.
                    int ii;
                    // Only records earlier in the table are searched, so the record that defines a
                    // condition must come before the records it controls.
                    for (ii = 0; ii < cmdDArrayIdx; ii++)
                    {
                        Dictionary<string, object> cmdRecordToBechecked = cmdDArray[ii];

                        if (cmdRecordToBechecked.TryGetValue("UPDATE_CMD_ON_EXECUTION_DEFINE", out result))
                        {
                            try
                            {
                                for (jj = 0; jj < execTriggerCount; jj++)
                                {
                                    // loop all the condition name, e.g EXECUTE_DEFINE_EPERP1_OUTDATED
                                    if (result.ToString().Equals(execTriggerNames[jj]))
                                    {
                                        // loop DEFINE_EPERP1_OUTDATED, find if the value
                                        if (cmdRecordToBechecked.TryGetValue(result.ToString(), out result) && result != null)
                                        {
                                            // The condition holds when an earlier record's
                                            // UPDATE_CMD_ON_EXECUTION_DEFINE names one of this
                                            // record's triggers and that earlier record stores the
                                            // text TRUE under that name.
                                            if (result.ToString().Equals("TRUE"))
                                            {
                                                ctrlCmdTrigger = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            // The first earlier record that satisfies the condition ends the
                            // search.
                            if (ctrlCmdTrigger)
                                break;
                        }
                    }

                    // if the condition to control update command list execution is fullfilled, then update the archiveCommand and
                    // archiveCommandParams. 
                    if (ctrlCmdTrigger)
                    {

                        // Update, Program and Repair all use UPDATE_CMD, and Verify uses
                        // VERIFY_CMD; any other command keeps UNKNOWN_CMD as the key.
                        switch (Command)
                        {
                            case FWCommand.Update:
                                archiveCommandKey = "UPDATE_CMD";
                                break;
                            case FWCommand.Program:
                                archiveCommandKey = "UPDATE_CMD";
                                break;
                            case FWCommand.Repair:
                                archiveCommandKey = "UPDATE_CMD";
                                break;
                            case FWCommand.Verify:
                                archiveCommandKey = "VERIFY_CMD";
                                break;
                            default:
                                break;
                        }

                        // Both the command and its _PARAM key must exist, otherwise the control
                        // trigger is withdrawn; the command text already found stays in the
                        // output.
                        if (!cmdRecord.TryGetValue(archiveCommandKey, out result))
                        {
                            ctrlCmdTrigger = false;
                        }
                        else
                        {
                            // record execute command
                            archiveCommand = result.ToString();
                        }

                        if (!cmdRecord.TryGetValue(archiveCommandKey + "_PARAM", out result))
                        {
                            ctrlCmdTrigger = false;
                        }
                        else
                        {
                            // record execute command parameters
                            archiveCommandParams = new string[1];
                            // The whole parameter text is passed as a single array element and is
                            // not split.
                            archiveCommandParams[0] = result.ToString();
                        }
                    }
                }
                else
                {
                    // redundant safety copy
                    fwUpdateFlag = true;

                    // Records without EXECUTION_TRIGGER never set the control trigger.
                    ctrlCmdTrigger = false;

                    firmwarePropertyOutdateCheckFlag = false;

                    // The OUTDATED_WHEN_NOT_EQUAL property switches the outdate rule from "archive
                    // compares greater" to "archive differs".
                    if (cmdRecord.TryGetValue("FIRMWARE_PROPERTY_COUNT", out result))
                    {
                        string firmwarePropNext;
                        UInt32 FirmwarePropertyCountNumber = System.Convert.ToUInt32(result);
                        if (FirmwarePropertyCountNumber > 0)
                        {
                            // get properties
                            for (int mk = 0; mk < FirmwarePropertyCountNumber; mk++)
                            {
                                firmwarePropNext = "FIRMWARE_PROPERTY[" + (mk + 1).ToString() + "]";
                                if (cmdRecord.TryGetValue(firmwarePropNext, out result))
                                {
                                    if (result.ToString().Equals("OUTDATED_WHEN_NOT_EQUAL"))
                                    {
                                        firmwarePropertyOutdateCheckFlag = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Missing versions become empty strings before they are compared.
                    string ArchiveInventoryVersion = "";
                    if (cmdRecord.TryGetValue("VERSION", out result))
                    {
                        ArchiveInventoryVersion = result.ToString();
                    }

                    string ElementInventoryVersion = "";
                    if (cmdRecord.TryGetValue("INVENTORY_VERSION", out result))
                    {
                        ElementInventoryVersion = result.ToString();
                    }

                    // HW condition
                    hwcIdFlag = FwUpdateCmdList.fw_update_manager_cmd_hwc_id_condition_check(cmdRecord);

                    // Version condition
                    archiveVersionValidFlag = false;
                    try
                    {
                        // Without the property, the archive version is valid only when
                        // VersionStringCompare(archive, hardware) is positive.
                        if (firmwarePropertyOutdateCheckFlag == false)
                        {
                            // check for version comaprision
                            if (0 < FwUpdateCmdList.VersionStringCompare(ArchiveInventoryVersion, ElementInventoryVersion, false))
                            {
                                archiveVersionValidFlag = true;
                            }
                        }
                        else
                        {
                            // an archive version 0.0 is not valid
                            if (ArchiveInventoryVersion.Equals("0.0") == true)
                            {
                                // An archive version "0.0" is never valid under the property rule,
                                // and VERSION in the shared record is replaced by "--". This
                                // happens on every call, including the PartialFlag scan, so later
                                // displays and comparisons see "--".
                                archiveVersionValidFlag = false;
                                try
                                {
                                    cmdRecord.Remove("VERSION");
                                    cmdRecord.Add("VERSION", "--");
                                }
                                catch
                                {

                                }
                            }
                            else
                            {

                                // check for different version and out of date if yes
                                if (FwUpdateCmdList.VersionStringCompare(ArchiveInventoryVersion, ElementInventoryVersion, false) != 0)
                                {
                                    // Under the property rule any difference makes the archive
                                    // version valid; for example, with the property set, an
                                    // archive 1.0 against hardware 1.1 still counts.
                                    archiveVersionValidFlag = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // A comparison that throws leaves the archive version invalid.
                        archiveVersionValidFlag = false;
                    }

                    // true if the archive version differs from the version on the hardware
                    archiveVersionPropertyCheck = false;

                    try
                    {
                        // check for version comaprision
                        if (FwUpdateCmdList.VersionStringCompare(ArchiveInventoryVersion, ElementInventoryVersion, false) != 0)
                        {
                            // Only a difference is tested here; Program without the gold-code
                            // modifier and Repair use this flag.
                            archiveVersionPropertyCheck = true;
                        }
                    }
                    catch
                    {
                        archiveVersionPropertyCheck = false;
                    }

                    try
                    {
                        // A failing preserve check is swallowed, and the flag stays false.
                        preserveFirmwareFlag = CommonUtils.FwManagerCustomFirmwarePreserveCheck(pcd, cmdRecord);
                    }
                    catch
                    {
                    }

                    // From here FwCmdTrigger starts false and only the command switch below can
                    // set it.
                    FwCmdTrigger = false;

                    archiveCommandKey = "UNKNOWN_CMD";
                    archiveCommand = null;
                    archiveCommandParams = null;

                    infoMessage = "";

                    switch (Command)
                    {
                        case FWCommand.Update:
                            if (!preserveFirmwareFlag)
                            {
                                // The indexer throws when DESCRIPTION_TEXT_SYSTEM is absent, which
                                // sends the record to the catch with every output reset; the ?.
                                // operator only covers a null value.
                                infoMessage = "Updating " + cmdRecord["DESCRIPTION_TEXT_SYSTEM"]?.ToString() + " ...";
                            }
                            else
                            {
                                infoMessage = "Skipping update of " + cmdRecord["DESCRIPTION_TEXT_SYSTEM"]?.ToString() + " ...";
                            }
                            archiveCommandKey = "UPDATE_CMD";
                            // The preserve flag changes only the message; the trigger still
                            // depends on a matching hardware id and a valid archive version.
                            if (hwcIdFlag & archiveVersionValidFlag)
                            {
                                FwCmdTrigger = true;
                            }
                            break;

                        case FWCommand.Program:
                            infoMessage = "Programming " + cmdRecord["DESCRIPTION_TEXT_SYSTEM"]?.ToString() + " ...";
                            archiveCommandKey = "UPDATE_CMD";
                            // With the IgnoreHwInGoldCode bit set, a hardware id match alone
                            // triggers Program. Otherwise the versions must also differ, as with
                            // default(FWCommandModifier), which the OutOfDateInfo rating uses.
                            if ((CommandModifier & FWCommandModifier.IgnoreHwInGoldCode) != 0)
                            {
                                if (hwcIdFlag)
                                {
                                    FwCmdTrigger = true;
                                }
                            }
                            else
                            {
                                if (hwcIdFlag & archiveVersionPropertyCheck)
                                {
                                    FwCmdTrigger = true;
                                }
                            }
                            break;

                        case FWCommand.Repair:
                            infoMessage = "Performing repair for " + cmdRecord["DESCRIPTION_TEXT_SYSTEM"]?.ToString() + " ...";
                            archiveCommandKey = "UPDATE_CMD";

                            // Repair fires only when the hardware id matches and the versions
                            // compare equal.
                            if (hwcIdFlag && !archiveVersionPropertyCheck)
                            {
                                FwCmdTrigger = true;
                            }
                            break;

                        case FWCommand.Verify:
                            infoMessage = "Verifying " + cmdRecord["DESCRIPTION_TEXT_SYSTEM"]?.ToString();
                            archiveCommandKey = "VERIFY_CMD";
                            // Verify ignores the versions: a matching hardware id is enough.
                            if (hwcIdFlag)
                            {
                                FwCmdTrigger = true;
                            }
                            break;

                        // Any other command keeps UNKNOWN_CMD and no trigger.
                        default:
                            break;
                    }


                    // Both the command key and its _PARAM key must exist, or the trigger is
                    // cleared.
                    if (!cmdRecord.TryGetValue(archiveCommandKey, out result))
                    {
                        FwCmdTrigger = false;
                    }
                    else
                    {
                        // record execute command
                        archiveCommand = result.ToString();
                    }

                    // With the key UNKNOWN_CMD this looks up UNKNOWN_CMD_PARAM.
                    if (!cmdRecord.TryGetValue(archiveCommandKey + "_PARAM", out result))
                    {
                        FwCmdTrigger = false;
                    }
                    else
                    {
                        // record execute command parameters
                        archiveCommandParams = new string[1];
                        archiveCommandParams[0] = result.ToString();
                    }

                    // if the cmd is passing the filter then fills the commnad and 
                    // command parameters into the output arguement archiveCommand 
                    // and archiveCommandParams respectively.
                    // else it makes the command final arguements as null
                    if (!FwCmdTrigger)
                    {
                        // Callers can rely on a null command and null parameters whenever the
                        // trigger is false, even when both keys were found.
                        archiveCommand = null;
                        archiveCommandParams = null;
                    }
                }
            }
            catch
            {
                // Any exception in either branch ends here. fwUpdateFlag becomes false, so such a
                // record never counts as partial in the PartialFlag scan.
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Unexpected result during update condition check."));

                fwUpdateFlag = false;
                FwCmdTrigger = false;

                hwcIdFlag = false;

                ctrlCmdTrigger = false;

                archiveCommand = null;
                archiveCommandParams = null;
                archiveCommandKey = "UNKNOWN_CMD";

                infoMessage = "";
            }

            // HwcIdTrigger comes from hwcIdFlag on every path; it is false for control records and
            // after an exception.
            HwcIdTrigger = hwcIdFlag;

            // The return value carries no result.
            return 0;
        }



        // debug only
        //******************************************************************************
        // PRINT OUT SOME CMD-RELATED ARRAY CONTENTS
        //******************************************************************************
        private uint fw_update_manager_cmd_and_param_list_print(List<Dictionary<string, object>> CMDDArray,
                                                                List<Dictionary<string, object>> FWParamDArray,
                                                                List<Dictionary<string, object>> InventoryList)
        {
            // Writes every key and value of the inventory list, then of the firmware parameter
            // list, then of the command list to the console, one block per record headed by its
            // index; it always returns 0.
            int kk = CMDDArray.Count;
            Console.WriteLine(".\n");


            Console.WriteLine("----- INVENTORY LIST CONTENTS -------------------------------- ");
            for (int ii = 0; ii < (uint)InventoryList.Count; ii++)
            {
                Console.WriteLine("----- ARRAY INDEX: {0} --------------------------------------------- \n", ii);
                Dictionary<string, object> cmdRecord = InventoryList[ii];
                object md;
                foreach (string key in cmdRecord.Keys)
                {
                    // Iterating over the keys means this lookup finds every key; it only fetches
                    // the value.
                    if (cmdRecord.TryGetValue(key, out md))
                    {
                        Console.WriteLine("-----> INVENTORY KEY:{0}\n          {1}\n", key, md.ToString());
                    }
                }
                Console.WriteLine("\n");
            }

            Console.WriteLine(".\n\n\n");
            Console.WriteLine("----- FIRMWARE PARAMETER ARRAY CONTENTS -------------------------------- ");
            for (int ii = 0; ii < (uint)FWParamDArray.Count; ii++)
            {
                Console.WriteLine("----- ARRAY INDEX: {0} --------------------------------------------- \n", ii);
                Dictionary<string, object> cmdRecord = FWParamDArray[ii];
                object md;
                foreach (string key in cmdRecord.Keys)
                {
                    if (cmdRecord.TryGetValue(key, out md))
                    {
                        Console.WriteLine("-----> ARCHIVE KEY:{0}\n          {1}\n", key, md.ToString());
                    }
                }
                Console.WriteLine("\n");
            }


            Console.WriteLine(".\n");
            Console.WriteLine("------------------------------------------------------------------------ ");
            Console.WriteLine("------------------------------------------------------------------------ ");
            Console.WriteLine("------------------------------------------------------------------------ ");

            Console.WriteLine("----- CMD ARRAY CONTENTS ----------------------------------------------- ");
            for (int ii = 0; ii < (uint)CMDDArray.Count; ii++)
            {
                Console.WriteLine("..... ARRAY INDEX: {0} --------------------------------------------- \n", ii);
                Dictionary<string, object> cmdRecord = CMDDArray[ii];
                object md;
                foreach (string key in cmdRecord.Keys)
                {
                    if (cmdRecord.TryGetValue(key, out md))
                    {
                        Console.WriteLine(".....> CMD KEY:{0}\n          {1}\n", key, md.ToString());
                    }
                }
                Console.WriteLine("\n");
            }

            return 0;
        }


        private int GetMatchPosition(string TestString, out string MatchString)
        {
            int maxIndex = -1;
            // Matches "(SN: " followed by any run of digits, possibly none, and ")".
            System.Text.RegularExpressions.Regex regx = new System.Text.RegularExpressions.Regex(@"\(SN: [0-9]*\)");
            MatchString = string.Empty;

            // Execute Regex.Matches() Method
            MatchCollection mc = regx.Matches(TestString);
            // Count the number of matches
            int count = 0;
            int maxIndex1 = -1;
            // Keeps the largest match index, which is the start of the last match in the string.
            foreach (Match ss in mc)
            {
                count++;
                // Get all captured matches
                string ss1 = ss.Value;
                int matchstring1 = ss.Index;
                if (matchstring1 > maxIndex1)
                {
                    maxIndex1 = matchstring1;
                }
            }

            // A match at index 0 is treated like no match: the method returns -1 with an empty
            // MatchString.
            if (maxIndex1 > 0)
            {
                // Returns the text from the last match to the end. Example: "Firmware A (SN: 12)
                // (SN: 345)" returns 20 and "(SN: 345)".
                MatchString = TestString.Substring(maxIndex1);
                maxIndex = maxIndex1;
            }
            else
                MatchString = string.Empty;

            return maxIndex;
        }

        private bool StringCompare(uint ProcessId, object StringA, object StringB)
        {
            int posT = -1;
            bool ck = false;
            string firmwareString1;
            string firmwareString2;

            // Uses the connection data of CurrentInstance for the process id, which is needed for
            // the platform check below.
            PlatformConnectionData pcd = CurrentInstance.Pfcds[ProcessId];

            // Equal values match through object.Equals, so two equal strings match on any
            // platform.
            if (StringA.Equals(StringB))
            {
                ck = true;
            }
            else
            {
                // Unequal values can still match only on a platform that passes the Smart API
                // update check; on other platforms they never match.
                if (CommonUtils.SmartAPIUpdatePlatformCheck(pcd) == true)
                {
                    // seamless update for session manager app

                    try
                    {
                        // Both values are cast to string; a non-string value throws
                        // InvalidCastException, which the catch turns into no match.
                        int index1 = GetMatchPosition((string)StringA, out firmwareString1);
                        posT = GetMatchPosition((string)StringB, out firmwareString2);

                        // Both strings need an "(SN: digits)" part after position 0, and their
                        // tails from the last such part onward must be equal. Example: "X v1 (SN:
                        // 7)" and "Y v2 (SN: 7)" match.
                        if (index1 > 0 && posT > 0)
                        {
                            if (firmwareString1.Equals(firmwareString2))
                            {
                                ck = true;
                            }
                            else
                            {
                                ck = false;
                            }
                        }
                        else
                        {
                            ck = false;
                        }

                    }
                    catch
                    {
                        // Any exception during the comparison counts as no match.
                        ck = false;
                    }
                }
                else
                {
                    ck = false;
                }
            }
            return ck;
        }
    }
}
