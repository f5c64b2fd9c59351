/*
 * Builds, refreshes and merges firmware update command lists, reads inventory records from the
 * update server, arranges firmware elements into a display tree and waits for a board to reach a
 * boot state. Each operation looks up the PlatformConnectionData for a process id and reads or
 * writes its fields, such as the command array, the inventory list and the error flags. The
 * refresh step either replaces the stored command array with a freshly generated list or merges
 * the fresh list into the stored one. The merge keeps the order of the stored entries and copies
 * new version values into them. Reading the inventory, building the tree and cleaning up the
 * server all go through the connection's BaseFwUpdater and UpdateServerId.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using torneTec.PlatformManagement.FwUpdateManager.Messages;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    partial class FwUpdateManager
    {
        /// <summary>
        /// Walks CmdList1 with a cursor j into CmdList2 and returns CmdList1 itself, changed in
        /// place, as the merged list. For example, with stored descriptions A,B,C and fresh
        /// descriptions A,C: A matches at j=0 and j becomes 1; B does not match C and no fresh
        /// entry matches B, so B loses UPDATE_CMD and j stays 1; C matches at j=1 and j becomes 2.
        /// </summary>
        private uint fw_update_manager_cmd_list_merge(uint ProcessId, List<Dictionary<string, object>> CmdList1, List<Dictionary<string, object>> CmdList2, out List<Dictionary<string, object>> CmdListMerged)
        {
            object instance;
            object itemTemp, itemTemp1;
            int i, j, k;
            bool cmdUpdatable;
            // Makes sure the "inventory changed" line is written at most once per merge, however
            // many entries lose their update command.
            bool inventoryChangedMessageDone = false;
            // Reads the connection from CurrentInstance.Pfcds, unlike the refresh method, which
            // uses Pfcds directly.
            PlatformConnectionData pcd = CurrentInstance.Pfcds[ProcessId];

            j = 0;
            for(i = 0; i < CmdList1.Count; i++)
            {
                cmdUpdatable = false;

                if (!CmdList1[i].TryGetValue("FIRMWARE_ELEMENT_TYPE", out itemTemp))
                {
                    if (!CmdList1[i].TryGetValue("DESCRIPTION_TEXT_SYSTEM", out itemTemp1))
                    {
                        cmdUpdatable = true;
                    }
                    else
                    {
                        // An empty string stands in when the cursor has run past the end of
                        // CmdList2, so the first comparison does not index out of range.
                        instance = string.Empty;

                        if (j < CmdList2.Count)
                        {
                            CmdList2[j].TryGetValue("DESCRIPTION_TEXT_SYSTEM", out instance);
                        }

                        if (!StringCompare(ProcessId, itemTemp1, instance))
                        {
                            for(k = 0; k < CmdList2.Count; k++)
                            {
                                instance = string.Empty;
                                // If TryGetValue finds no key, it sets instance to null, and that
                                // null is what StringCompare receives.
                                CmdList2[k].TryGetValue("DESCRIPTION_TEXT_SYSTEM", out instance);
                                if (StringCompare(ProcessId, itemTemp1, instance))
                                {
                                    // Moves the cursor to the matching fresh entry. Fresh entries
                                    // that were skipped are never visited again, because the
                                    // cursor only moves forward from here.
                                    j = k;
                                    break;
                                }
                            }
                            // The loop ends without a break only when no fresh entry matched, so k
                            // equals the count only in that case.
                            if (k == CmdList2.Count)
                            {
                                cmdUpdatable = true;
                            }
                        }
                    }
                }
                else
                {
                    // An entry with any element type other than INTERNAL_CONTROL is always treated
                    // as changed, whether or not a fresh entry matches it.
                    if (!itemTemp.ToString().Equals("INTERNAL_CONTROL"))
                    {
                        cmdUpdatable = true;
                    }
                }

                // Changed entries lose their UPDATE_CMD key and do not advance the cursor.
                if (cmdUpdatable)
                {
                    if (CmdList1[i].TryGetValue("UPDATE_CMD", out itemTemp))
                    {
                        CmdList1[i].Remove("UPDATE_CMD");
                    }

                    if (!inventoryChangedMessageDone)
                    {
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Inventory data changed during firmware update."));
                        inventoryChangedMessageDone = true;
                    }
                }
                else
                {
                    // Holds the stored version as a string. It stays empty if INVENTORY_VERSION is
                    // missing, because ToString on the null out value throws and the exception is
                    // swallowed.
                    object versionTemp = string.Empty;

                    try
                    {
                        object ot;
                        CmdList1[i].TryGetValue("INVENTORY_VERSION", out ot);
                        versionTemp = ot.ToString();
                    }
                    catch { }
                    // The cursor points at the fresh entry matched above, or, for INTERNAL_CONTROL
                    // entries, at the next one in order.
                    if (j < CmdList2.Count && CmdList2[j].TryGetValue("INVENTORY_VERSION", out itemTemp))
                    {
                        try
                        {
                            // Dictionary.Add throws on a duplicate key, so the old value is
                            // removed first. Remove on a missing key only returns false.
                            CmdList1[i].Remove("REFRESHED_INVENTORY_VERSION");
                        }
                        catch { }

                        CmdList1[i].Add("REFRESHED_INVENTORY_VERSION", itemTemp);

                        // In Legacy mode the stored INVENTORY_VERSION is replaced as well; in
                        // other modes only REFRESHED_INVENTORY_VERSION carries the new value.
                        if (globalExecutionMode == FwUpdateManagerExecutionMode.Legacy)
                        {
                            try
                            {
                                CmdList1[i].Remove("INVENTORY_VERSION");
                            }
                            catch { }

                            CmdList1[i].Add("INVENTORY_VERSION", itemTemp);
                        }

                        object description = string.Empty;

                        if (CmdList1[i].TryGetValue("DESCRIPTION_TEXT_ARCHIVE", out description))
                        {
                            try
                            {
                                // Runs only on PX1202 platforms when custom firmware is not
                                // preserved and the stored version was exactly "0.0". In that case
                                // a trailing "(custom)." is trimmed from the archive description.
                                if (CommonUtils.FwManagerPlatformTypeCheck(pcd, PfmPlatformType.PX1202.ToString()) && (!pcd.customFirmwarePreserve) && versionTemp.Equals("0.0"))
                                {
                                    string ds = description.ToString();
                                    string termination = "(custom).";

                                    if (ds.EndsWith(termination))
                                    {
                                        ds = ds.Substring(0, ds.Length - termination.Length);
                                    }

                                    // Legacy mode writes the trimmed text back as the archive
                                    // description. Other modes put it into the system description
                                    // instead.
                                    if (globalExecutionMode == FwUpdateManagerExecutionMode.Legacy)
                                    {
                                        CmdList1[i].Remove("DESCRIPTION_TEXT_ARCHIVE");
                                        CmdList1[i].Add("DESCRIPTION_TEXT_ARCHIVE", ds);
                                    }
                                    else
                                    {
                                        CmdList1[i].Remove("DESCRIPTION_TEXT_SYSTEM");
                                        CmdList1[i].Add("DESCRIPTION_TEXT_SYSTEM", ds);
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // The cursor advances once for every entry that was not treated as changed,
                    // even when the fresh entry had no version.
                    j++;

                    try
                    {
                        // UPDATE_CMD_ON_EXECUTION_DEFINE holds the name of another key, and that
                        // key is removed from the entry.
                        if (CmdList1[i].TryGetValue("UPDATE_CMD_ON_EXECUTION_DEFINE", out itemTemp))
                        {
                            CmdList1[i].Remove(itemTemp.ToString());
                        }
                    }
                    catch { }
                }
            }
            CmdListMerged = CmdList1;

            return 0;
        }

        /// <summary>
        /// Builds a fresh command list from the connection's firmware parameters and inventory. It
        /// then either stores the list as the new command array (CreateNewCmdList) or merges it
        /// into the existing array (AddNewVersionInfo). Always returns 0.
        /// </summary>
        private uint fw_update_manager_cmd_list_refresh(uint ProcessId, CmdListRefreshMode RefreshMode, out bool inventoryIncomplete)
        {
            List<Dictionary<string, object>> CmdListMerged;
            List<Dictionary<string, object>> cmdList = new List<Dictionary<string, object>>();
            PlatformConnectionData pcd = Pfcds[ProcessId];
            List<Dictionary<string, object>> FwParamDArray = pcd.FWParamDArray;
            List<Dictionary<string, object>> InventoryList = pcd.InventoryList;
            List<string> notSupportedUserInfo = null;
            inventoryIncomplete = false;

            // Without an inventory nothing is generated, the stored command array is left as it is
            // and inventoryIncomplete stays false.
            if (InventoryList == null)
            {
                return 0;
            }

            cmdList = new List<Dictionary<string, object>>();
            FwUpdateCmdList.command_list_generate(cmdList, FwParamDArray, InventoryList);

            if (CommonUtils.FwManagerPlatformTypeCheck(pcd, "DS1007") ||
                CommonUtils.FwManagerPlatformTypeCheck(pcd, "DS1202"))
            {
                // The PlatformType entry of the connection info is passed on as the archive
                // version for the unsupported-element check.
                string arcVersion = string.Empty;

                pcd.PlatformConnectionInfo.TryGetValue("PlatformType", out arcVersion);

                // The unsupported-element check runs only for DS1007 and DS1202 platforms and is
                // skipped for golden code archives. Its messages replace the connection's stored
                // user messages.
                if (!pcd.goldenCodeArchiveFlag)
                {
                    FwUpdateCmdList.command_list_unsupported_elements_check(ProcessId, arcVersion, cmdList, InventoryList, out notSupportedUserInfo);
                    pcd.notSupportedHardwareUserInfoMessages = notSupportedUserInfo;
                }
            }

            // Revising and removing obsolete elements happen only when a default archive is not
            // used. SmartAPI update platforms skip the revision and its log transfer but still
            // have obsolete elements removed.
            if (!pcd.defaultArchiveFlag)
            {
                if (!CommonUtils.SmartAPIUpdatePlatformCheck(pcd))
                {
                    // The third argument is false only when a new list is created. It is true for
                    // every other refresh mode.
                    if (RefreshMode == CmdListRefreshMode.CreateNewCmdList)
                    {
                        FwUpdateCmdList.command_list_revise(cmdList, pcd, false, out inventoryIncomplete);
                    }
                    else
                    {
                        FwUpdateCmdList.command_list_revise(cmdList, pcd, true, out inventoryIncomplete);
                    }

                    FwUpdateManagerCmdMessagesToLogTransfer(ProcessId, 65535);
                }

                FwUpdateCmdList.command_list_obsolete_elements_remove(ref cmdList);
            }

            // For any mode other than these two, the generated list is built but never stored.
            if (RefreshMode == CmdListRefreshMode.CreateNewCmdList)
            {
                pcd.CMDDArray = cmdList;
                // A new list restarts execution at state 0 and resets the overall result to
                // success.
                pcd.CmdListExecuteState = 0;
                pcd.OverallResult = true;
                string netClientId;

                // The NetConnectionFlag is changed only when the connection info has a NetClient
                // entry. If the entry is missing, the previous flag is kept.
                if (pcd.PlatformConnectionInfo.TryGetValue("NetClient", out netClientId))
                {
                    if (!netClientId.Equals(String.Empty) && !netClientId.Equals(string.Empty))
                    {
                        pcd.NetConnectionFlag = true;
                    }
                    else
                    {
                        pcd.NetConnectionFlag = false;
                    }
                }
            }
            else if (RefreshMode == CmdListRefreshMode.AddNewVersionInfo)
            {
                // For SmartAPI platforms, a fresh list longer than the stored one is flagged as an
                // inventory consistency error, but the merge still runs.
                if(CommonUtils.SmartAPIUpdatePlatformCheck(pcd) && pcd.CMDDArray.Count < cmdList.Count)
                {
                    pcd.InventoryConsistencyError = true;
                }

                fw_update_manager_cmd_list_merge(ProcessId, pcd.CMDDArray, cmdList, out CmdListMerged);
                pcd.CMDDArray = CmdListMerged;
            }

            return 0;
        }

        /// <summary>
        /// Returns true only if the board lock is taken and the boot state reaches 10 before the
        /// polling budget runs out.
        /// </summary>
        private bool WaitForHardwareCheckLoop(IClibPlatformAccess platformAccess, int timeout)
        {
            bool success = false;

            using (LockBoardHelper m_lockBoardHelper = new LockBoardHelper(platformAccess))
            {
                // If the lock cannot be taken, no state is read and the method returns false. The
                // using block releases the helper in both cases.
                if (m_lockBoardHelper.SafeLockBoard(out int retcode))
                {
                    uint boot_state = 0;
                    // Polls every 100 ms. A timeout of 5000 gives up to 50 extra reads, about 5
                    // seconds. A timeout below 100 gives none, so only the first read counts.
                    int remaining_loops = timeout / 100;

                    boot_state = platformAccess.GetBootState();

                    while ((boot_state != 10) && (remaining_loops > 0))
                    {
                        Thread.Sleep(100);
                        boot_state = platformAccess.GetBootState();
                        remaining_loops--;
                    }

                    success = boot_state == 10;
                }
            }

            return success;
        }

        /// <summary>
        /// Inserts one element into a tree keyed by delimiter-separated path segments, creating
        /// group nodes as needed. Returns the node that took the element, or null when segment
        /// elementTreePathIdx of the path differs from the same segment of root's path. A null root
        /// is replaced with a new "ROOT" node, so paths must start with ROOT for an insert at index
        /// 0 to succeed.
        /// </summary>
        private FwUpdateElement fw_update_info_add(FwUpdateElement root, uint InventoryFormatVersion, bool isUpdatable, string displayName, string versionCompareResult, string currentVersion, string availableVersion, string updateState, int updateOrder, int slotNumber, string elementTreePath, int elementTreePathIdx)
        {
            char delimiter = '|';

            // Format 0 uses '|' between segments. Any other format uses the backspace character.
            if (InventoryFormatVersion != 0)
            {
                delimiter = '\x08';
            }

            if (root == null)
            {
                root = new FwUpdateElement(null, new List<FwUpdateElement>(), false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, -1, -1, "ROOT");
            }

            if (elementTreePath.Split(delimiter)[elementTreePathIdx].Equals(root.ElementTreePath.Split(delimiter)[elementTreePathIdx]))
            {
                // When the path has no segments beyond the current index, the element becomes a
                // direct child of root, and its id is the full path plus the display name.
                if (elementTreePath.Split(delimiter).Length == elementTreePathIdx + 1)
                {
                    string elementId = elementTreePath + delimiter + displayName;

                    if (InventoryFormatVersion == 0)
                    {
                        if (isUpdatable)
                        {
                            displayName = displayName.Replace("(Slot: 22)", "");
                            displayName = displayName.Replace("(Slot: 21)", "");
                        }
                    }

                    // An available version of "--" makes the element non-updatable, whatever the
                    // caller passed.
                    bool updatable = isUpdatable;

                    if (availableVersion.Equals("--"))
                    {
                        updatable = false;
                    }

                    FwUpdateElement new_item = new FwUpdateElement(root, new List<FwUpdateElement>(), updatable, displayName, versionCompareResult, currentVersion, availableVersion, updateState, updateOrder, slotNumber, elementId);
                    (root.Children as List<FwUpdateElement>).Add(new_item);
                }
                else
                {
                    List<FwUpdateElement> rootChildren = root.Children as List<FwUpdateElement>;
                    int i = 0;
                    bool elementIdFound = false;

                    // Tries each existing child one level deeper. The first child whose segment
                    // matches takes the element.
                    for (i = 0; i < rootChildren.Count; i++)
                    {
                        if (fw_update_info_add(rootChildren[i], InventoryFormatVersion, isUpdatable, displayName, versionCompareResult, currentVersion, availableVersion, updateState, updateOrder, slotNumber, elementTreePath, elementTreePathIdx + 1) != null)
                        {
                            elementIdFound = true;
                            break;
                        }
                    }

                    // With no matching child, a non-updatable group node is created from the first
                    // elementTreePathIdx+2 segments, and the element is inserted into it. For
                    // example, for "ROOT|Rack|Board" starting from root "ROOT", the method creates
                    // "ROOT|Rack", then "ROOT|Rack|Board", and finally adds the leaf
                    // "ROOT|Rack|Board|name" under the group named Board.
                    if (!elementIdFound)
                    {
                        string[] elementTreePathArray = elementTreePath.Split(delimiter);
                        string elementTreePathNew = string.Empty;
                        string elementName;
                        Regex rgx;

                        for (int j = 0; j < elementTreePathIdx + 2; j++)
                        {
                            if (j == 0)
                            {
                                elementTreePathNew = elementTreePathArray[0];
                            }
                            else
                            {
                                elementTreePathNew = elementTreePathNew + delimiter + elementTreePathArray[j];
                            }
                        }

                        // The ID pattern removed from the group's display name depends on the
                        // format version. Later formats use the bell character around the marker.
                        if (InventoryFormatVersion == 0)
                        {
                            rgx = new Regex("[ID: [0-9]*]");
                        }
                        else
                        {
                            rgx = new Regex(@"\x07ID: [0-9]*\x07");
                        }

                        elementName = rgx.Replace(elementTreePathArray[elementTreePathIdx + 1], "");

                        FwUpdateElement new_item = new FwUpdateElement(root, new List<FwUpdateElement>(), false, elementName, "0", "", "", "--", 0, 0, elementTreePathNew);
                        (root.Children as List<FwUpdateElement>).Add(new_item);

                        // rootChildren is the same list that root.Children refers to, and i equals
                        // the old child count after the loop, so this index selects the group node
                        // just added.
                        fw_update_info_add(rootChildren[i], InventoryFormatVersion, isUpdatable, displayName, versionCompareResult, currentVersion, availableVersion, updateState, updateOrder, slotNumber, elementTreePath, elementTreePathIdx + 1);
                    }
                }
            }
            else
            {
                return null;
            }

            return root;
        }

        /// <summary>
        /// A missing FW_UPDATE_ORDER leaves order null, which Convert.ToInt32 turns into 0.
        /// Non-numeric text throws FormatException.
        /// </summary>
        private int fw_update_manager_cmd_order_get(Dictionary<string, string> DataElement)
        {
            string order = string.Empty;

            DataElement.TryGetValue("FW_UPDATE_ORDER", out order);

            return Convert.ToInt32(order);
        }

        /// <summary>
        /// Has the update server generate the inventory and then reads it back entry by entry. Each
        /// group of InventoryEntrySjCount consecutive entries becomes one key/value record.
        /// Failures are logged and then thrown as exceptions, so the return value is always 0 when
        /// the method returns.
        /// </summary>
        private uint fw_update_manager_cmd_list_inventory_evaluate(uint ProcessId, uint InventoryMode, out List<Dictionary<string, string>> InventoryData)
        {
            PlatformConnectionData pcd = Pfcds[ProcessId];

            InventoryData = new List<Dictionary<string, string>>();
            uint InventoryEntryFormatVersion = 0;
            uint InventoryEntryCount = 0;
            uint InventoryEntrySjCount = 0;
            string netId, item;
            uint i;
            uint InventoryElementCount = 0;
            uint ReadCount;
            // Entries are split on '#', or on the bell character when the connection marks
            // escape-character data as available.
            char[] separators = { '#' };
            pcd.SmartArchiveLoadErrorOccurred = false;

            if (pcd.EscapeCharaterImDataAvailable)
            {
                separators[0] = (char)0x7;
            }

            pcd.PlatformConnectionInfo.TryGetValue("NetClient", out netId);

            // Mode 1 forces the net id to 0.0.0.0. A golden code archive adds bit 2, which also
            // keeps the mode from being 0, so such inventories are not sorted below.
            if (InventoryMode == 1)
            {
                netId = "0.0.0.0";
            }
            if (pcd.goldenCodeArchiveFlag)
            {
                InventoryMode |= 2;
            }

            LogFileHelper.LogFileWrite(new InfoOutputToLog("Generating inventory data."));

            uint retcode = pcd.BaseFwUpdater.fw_updater_cmd_inventory_read(pcd.UpdateServerId, InventoryMode, pcd.FWDataDirectoryAbsolute, "TESTFILE_Update.xml", netId, out InventoryEntryCount, out InventoryEntrySjCount, out InventoryEntryFormatVersion);

            if(retcode == uint.MaxValue)
            {
                LogFileHelper.LogFileWrite(new InfoOutputToLog("Error occurred during generation of inventory data (read faild)."));
                pcd.SmartArchiveLoadErrorOccurred = true;
                throw new Exception();
            }

            uint status, additional_status;
            pcd.BaseFwUpdater.fw_updater_cmd_update_status_get(pcd.UpdateServerId, 0, out status, out additional_status);
            // A status of 2 or 3, or a zero count for entries, entries per record or format
            // version, aborts the read. Only status 3 gets the timeout message.
            if (status == 3 || status == 2 || (InventoryEntryCount == 0) || (InventoryEntrySjCount == 0) || (InventoryEntryFormatVersion == 0))
            {
                if (status == 3)
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Error occurred during generation of inventory data (RPC server timeout)."));
                }
                else
                {
                    // A second status query with argument 7777 decides whether to throw
                    // PlatformInUpdateModeException or a plain exception.
                    pcd.BaseFwUpdater.fw_updater_cmd_update_status_get(pcd.UpdateServerId, 7777, out status, out additional_status);

                    if (status == 34560)
                    {
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Generation of inventory data failed, because platform is still in update mode."));
                        throw new PlatformInUpdateModeException();
                    }
                    else
                    {
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Common error occurred during generation of inventory data."));
                    }
                }
                throw new Exception();
            }

            IOUnitNameGenerator ioUnitNameGenerator = new IOUnitNameGenerator();

            LogFileHelper.LogFileWrite(new InfoOutputToLog("Retrieving inventory data from target system ..."));

            uint displayOrder = 0;

            // i steps by whole records. With 6 entries and 3 per record, entries 0–2 form the
            // first record and entries 3–5 the second.
            for (i = 0; i < InventoryEntryCount; i += InventoryEntrySjCount)
            {
                Dictionary<string, string> DataElement = new Dictionary<string, string>();

                for (uint j = 0; j < InventoryEntrySjCount; j++)
                {
                    item = string.Empty;

                    try
                    {
                        // If the call throws, item is set to empty and retcode keeps its previous
                        // value.
                        retcode = pcd.BaseFwUpdater.fw_updater_cmd_inventory_entry_get(pcd.UpdateServerId, i + j, out item, out ReadCount);
                    }
                    catch
                    {
                        item = string.Empty;
                    }

                    if (retcode == uint.MaxValue)
                    {
                        LogFileHelper.LogFileWrite(new InfoOutputToLog("Error occurred during inventory data read access."));
                        throw new Exception();
                    }
                    else
                    {
                        // Field 1 is the key and field 2 is the value. Field 3 carries extra data
                        // for ARC_VERSION and FW_GROUP_ID.
                        string[] splitArray = item.Split(separators);

                        if (splitArray[1].Equals("ARC_VERSION"))
                        {
                            // A value ending in "z9999" records the FW_TYPE read so far in this
                            // record as the error element. Its first two dot-separated parts are
                            // logged, and the value is replaced with "0.0" in every case.
                            if (splitArray[2].EndsWith("z9999"))
                            {
                                try
                                {
                                    pcd.SCALEXIOHwcIdErrorElementName = null;

                                    string name = string.Empty;
                                    DataElement.TryGetValue("FW_TYPE", out name);
                                    pcd.SCALEXIOHwcIdErrorElementName = name;
                                    var hwcids = splitArray[2].Split('.');
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("SCALEXIO HWCID mismatch detected. Firmware element: " + name + ". HWCIDs: (" + hwcids[0] + ", " + hwcids[1] + ")"));

                                    try
                                    {
                                        string msgNameAlias = @"USER_MSG:";

                                        // An optional message after the USER_MSG: prefix in field
                                        // 3 is stored. If field 3 is missing, the stored message
                                        // is cleared.
                                        if (splitArray[3].StartsWith(@"USER_MSG:"))
                                        {
                                            pcd.SCALEXIOHwcIdErrorElementMsg = splitArray[3].Remove(0, msgNameAlias.Length);
                                        }
                                    }
                                    catch
                                    {
                                        pcd.SCALEXIOHwcIdErrorElementMsg = null;
                                    }
                                }
                                catch
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("SCALEXIO HWCID mismatch detected. Affected firmware element unknown."));
                                }
                                finally
                                {
                                    splitArray[2] = "0.0";
                                }
                            }

                            CommonUtils.FwManagerPlatformTypeCheck(pcd, PfmPlatformType.PX1202.ToString());
                        }

                        try
                        {
                            if (splitArray[1].Equals("FW_GROUP_ID"))
                            {
                                // After spaces are removed, a group value equal to "ROOT", a
                                // backspace and "-" is renamed before the name generator is
                                // applied. Any failure keeps the value as it was read.
                                if (splitArray[2].Replace(" ", "").Equals("ROOT" + '\x08' + "-"))
                                {
                                    splitArray[2] = " I/O Unit";
                                }

                                splitArray[2] = ioUnitNameGenerator.NameGenerate(splitArray[2], splitArray[3]);
                            }
                        }
                        catch
                        {
                        }

                        // Add throws on a repeated key within one record, which ends the whole
                        // read.
                        DataElement.Add(splitArray[1], splitArray[2]);

                        if (splitArray[1].Equals("ARC_VERSION"))
                        {
                            DataElement.Add("ARC_ELEMENT_ID", splitArray[3]);
                        }
                    }
                }

                // Keeps the order in which the records arrived, because mode 0 reorders the list
                // afterwards.
                DataElement.Add("FW_DISPLAY_ORDER", displayOrder.ToString());
                displayOrder++;

                InventoryData.Add(DataElement);
                InventoryElementCount++;
            }

            // Only mode 0 sorts the records by their FW_UPDATE_ORDER value.
            if (InventoryMode == 0)
            {
                List<int> CmdOrderList = new List<int>();

                for (int j = 0; j < InventoryData.Count; j++)
                {
                    CmdOrderList.Add(fw_update_manager_cmd_order_get(InventoryData[j]));
                }

                CommonUtils.SortArray(ref InventoryData, CmdOrderList);
            }

            try
            {
                LogFileHelper.LogFileWrite(new InfoOutputToLog("... retrieving inventory data from target system finished (" + InventoryElementCount.ToString() + ")"));
            }
            catch
            {
                LogFileHelper.LogFileWrite(new InfoOutputToLog("... retrieving inventory data from target system finished."));
            }

            return 0;
        }

        /// <summary>
        /// Asks the update server for this connection to clean up, ignores its result and always
        /// returns 0.
        /// </summary>
        private uint fw_update_manager_scalexio_cmd_server_cleanup(uint ProcessId)
        {
            PlatformConnectionData pcd = Pfcds[ProcessId];

            pcd.BaseFwUpdater.fw_updater_cmd_server_cleanup(pcd.UpdateServerId);

            return 0;
        }
    }
}
