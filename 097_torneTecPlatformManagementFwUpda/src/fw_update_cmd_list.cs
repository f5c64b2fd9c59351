namespace torneTec.PlatformManagement.FwUpdateManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Resources;
    using System.IO.Compression;
    using System.Text.RegularExpressions;
    using torneTec.PlatformManagement.FwUpdateManager.Messages;
    using torneTec.InterfaceDefinitions.PlatformManagement;

    /// <summary>
    /// Class of the command list handling.
    /// </summary>
    internal static class FwUpdateCmdList
    {
        /// <summary>
        /// Private function to extract version string and split into Integer values.
        /// </summary>
        /// <param name="VStr">version string as parameter.</param>
        /// <param name="VersionList">Version list as result.</param>
        /// <returns>Success of function.</returns>
        internal static bool VersionExtract(string VStr, out List<int> VersionList)
        {
            // The list always ends up with six values, even when parsing fails. Callers that index
            // up to position 5 depend on that.
            VersionList = new List<int>();

            // Entries marked with this suffix carry no comparable version, so they are compared as
            // "1.0.0".
            if (VStr.EndsWith("|Info_HwAndArcOsDiffer"))
            {
                // no version available
                VStr = "1.0.0";
            }

            int vnum1, vnum2, vnum3;
            int vpre1;
            int vpre2;
            int vpatch;
            bool VersionExtractSucceeded;

            try
            {
                // Pre-release letters map to a=0, b=1, c=2, and a missing tag becomes 'z' (25), so
                // a release sorts after all its pre-releases. Example: "2.1.0b3" gives
                // [2,1,0,1,3,0] and "2.1.0" gives [2,1,0,25,MaxValue,0].
                Regex vregex = new Regex(@"^[\s]*(?<d1>[0-9]+)\.(?<d2>[0-9]+)(\.(?<d3>[0-9]+))?((?<pre1>[abc])(?<pre2>[0-9]+))?([p](?<patch>[0-9]+))?[\s]*$");
                Match match = vregex.Match(VStr);
                if (match.Success)
                {
                    vnum1 = match.Groups["d1"].Success ? Convert.ToInt32(match.Groups["d1"].Value) : 0;
                    vnum2 = match.Groups["d2"].Success ? Convert.ToInt32(match.Groups["d2"].Value) : 0;
                    vnum3 = match.Groups["d3"].Success ? Convert.ToInt32(match.Groups["d3"].Value) : 0;
                    var pre1 = match.Groups["pre1"].Success ? match.Groups["pre1"].Value : "z";
                    // A missing pre-release number becomes int.MaxValue so that a release is never
                    // ordered below a pre-release with the same letter.
                    vpre2 = match.Groups["pre2"].Success ? Convert.ToInt32(match.Groups["pre2"].Value) : int.MaxValue;
                    vpatch = match.Groups["patch"].Success ? Convert.ToInt32(match.Groups["patch"].Value) : 0;

                    // This is the ordinal distance from 'a', not a parsed number. Only 'a', 'b',
                    // 'c' or the default 'z' can reach this line.
                    vpre1 = pre1[0] - 'a';

                    VersionExtractSucceeded = true;

                }
                else
                {
                    vnum1 = vnum2 = vnum3 = 0;
                    vpre1 = vpre2 = vpatch = 0;

                    VersionExtractSucceeded = false;
                }

            }
            catch
            {
                // Convert.ToInt32 throws when a digit run is too large for an int. That case gets
                // the same zeroed result as a string that does not match.
                vnum1 = vnum2 = vnum3 = 0;
                vpre1 = vpre2 = vpatch = 0;

                VersionExtractSucceeded = false;
            }

            VersionList.Add(vnum1);
            VersionList.Add(vnum2);
            VersionList.Add(vnum3);
            VersionList.Add(vpre1);
            VersionList.Add(vpre2);
            VersionList.Add(vpatch);

            return VersionExtractSucceeded;
        }

        /// <summary>
        /// Returns 1 when VStr1 is newer, -1 when it is older and 0 when both are equal. Throws
        /// when either string cannot be parsed, so callers must be ready to handle a failed parse.
        /// </summary>
        internal static int VersionStringCompare(string VStr1, string VStr2, bool CompareDigitsOnly = false)
        {
            List<int> VersionList1;
            bool VersionExtractSucceeded1 = VersionExtract(VStr1, out VersionList1);
            List<int> VersionList2;
            bool VersionExtractSucceeded2 = VersionExtract(VStr2, out VersionList2);

            int len = VersionList1.Count;

            // With CompareDigitsOnly, only major, minor and build are compared. "1.2.3a1" and
            // "1.2.3" then count as equal.
            if ((CompareDigitsOnly == true) && (len >= 3))
            {
                len = 3;
            }

            int vUpdateNecessary = 0;
            if ((VersionExtractSucceeded1 == true) && (VersionExtractSucceeded2 == true))
            {
                for (var i = 0; i < len; i++)
                {
                    if (VersionList1[i] > VersionList2[i])
                    {
                        vUpdateNecessary = 1;
                        break;
                    }
                    else if (VersionList1[i] < VersionList2[i])
                    {
                        vUpdateNecessary = -1;
                        break;
                    }
                }
            }
            else
            {
                // A failed parse must not be read as "equal", so this throws instead of returning
                // 0.
                throw new Exception();
            }

            return vUpdateNecessary;
        }

        /// <summary>
        /// Some firmware elements are not supported by the platform type of the main component.
        /// </summary>
        /// <param name="ProcessId">The process id.</param>
        /// <param name="PlatformType">Platform type of main component.</param>
        /// <param name="CMDDArray">The command dictionary.</param>
        /// <param name="InventoryList">Current inventory list.</param>
        internal static void command_list_unsupported_elements_check(UInt32 ProcessId, string PlatformType, List<Dictionary<string, object>> CMDDArray, List<Dictionary<string, object>> InventoryList, out List<string> NotSupportedHardwareUserInfoMessages)
        {
            NotSupportedHardwareUserInfoMessages = null;

            // The check only runs for these two platform types. For any other type the out list
            // stays null, so callers must handle null.
            if (PlatformType.Equals("DS1202") || PlatformType.Equals("DS1007"))
            {
                NotSupportedHardwareUserInfoMessages = new List<string>();

                foreach (Dictionary<string, object> item in InventoryList)
                {
                    object IDdata = string.Empty;
                    object REdata = string.Empty;

                    if (item.TryGetValue("INVENTORY_ID", out IDdata) && item.TryGetValue("INVENTORY_ELEMENT_NAME", out REdata))
                    {
                        bool vElementFound = false;
                        foreach (Dictionary<string, object> cmddArrayEntry in CMDDArray)
                        {
                            object IDinCMDDdata;
                            if (cmddArrayEntry.TryGetValue("INVENTORY_ID", out IDinCMDDdata))
                            {
                                if (IDinCMDDdata.ToString().Equals(IDdata.ToString()))
                                {
                                    vElementFound = true;
                                    break;
                                }
                            }
                        }

                        if (vElementFound == false)
                        {
                            // Not Found
                            // decision on Platform Type
                            if ((PlatformType.Equals("DS1202") && (!(IDdata.ToString().Equals("1")) && !(IDdata.ToString().Equals("3")) && !(IDdata.ToString().Equals("6"))))
                                || (PlatformType.Equals("DS1007") && (!(IDdata.ToString().Equals("1")) && !(IDdata.ToString().Equals("3")) && !(IDdata.ToString().Equals("6")))))
                            {
                                bool no_further_user_info = false;

                                try
                                {
                                    IPlatformInformation platform = FwUpdateManager.CurrentInstance.Pfcds[ProcessId].Platform as IPlatformInformation;

                                    if (platform.HasPlatformInformation(PlatformInformation.SyncSystem))
                                    {
                                        object obj = platform.GetPlatformInformation(PlatformInformation.SyncSystem);
                                        // Messages are suppressed only when SyncSystem is reported
                                        // and is exactly false. Any failure to query the platform
                                        // also suppresses them.
                                        if (obj is bool && ((bool)obj) == false)
                                        {
                                            no_further_user_info = true;
                                        }
                                    }
                                }
                                catch { no_further_user_info = true; }

                                if (no_further_user_info == false)
                                {
                                    NotSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentUpdateNotPossible(REdata.ToString())));
                                    NotSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentWillBeIgnored()));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create Common Data Dictionary Array for all items specified 
        /// in the Firmware File List Item to be extended by the Inventory List Item Data.
        /// </summary>
        /// <param name="CMDDArray">List of Dictionaries to keep entries for each command to execute</param>
        /// <param name="FWParamDArray">Dictionary of all FW Entries for one Firmware File.</param>
        /// <param name="InventoryList">Collected Inventory Data List (includes Inventory Items of Basemodule and all Modules).</param>
        internal static void command_list_generate(List<Dictionary<string, object>> CMDDArray, List<Dictionary<string, object>> FWParamDArray, List<Dictionary<string, object>> InventoryList)
        {
            uint FWGlobalCounter;
            uint fw_params_dict_cnt;

            fw_params_dict_cnt = Convert.ToUInt32(FWParamDArray.Count);

            // Entries are appended in the order of their SEQUENCE number, from 1 to 300. Entries
            // with numbers outside that range are skipped here, except 1000, which the next loop
            // always adds last.
            for (FWGlobalCounter = 1; FWGlobalCounter <= 300; FWGlobalCounter++)
            {
                for (int dict_index = 0; dict_index < fw_params_dict_cnt; dict_index++)
                {
                    object Data;
                    // SEQUENCE is compared as text. A value such as "01" never matches and that
                    // entry is left out.
                    if (FWParamDArray[dict_index].TryGetValue("SEQUENCE", out Data) && (Data.ToString() == FWGlobalCounter.ToString()))
                    {
                        command_list_for_archive_entry_generate(CMDDArray, InventoryList, "INVENTORY_MATCH_STRING", FWParamDArray[dict_index]);
                    }
                }
            }

            //Read the global execute_trigger entry
            for (int dict_index = 0; dict_index < fw_params_dict_cnt; dict_index++)
            {
                object Data;
                if (FWParamDArray[dict_index].TryGetValue("SEQUENCE", out Data) && (Data.ToString() == "1000"))
                {
                    command_list_for_archive_entry_generate(CMDDArray, InventoryList, "INVENTORY_MATCH_STRING", FWParamDArray[dict_index]);
                }
            }
        }

        /// <summary>
        /// Update command list for additional information provided in UI xml file
        /// and check for golden code entry in command list.
        /// </summary>
        /// <param name="CMDDArray">List of Dictionaries to keep entries for each command to execute</param>
        /// <param name="Pfcd">Platform connection data.</param>
        /// <param name="inventoryRefresh">Inventory refresh flag.</param>
        /// <param name="inventoryIncomplete">Inventory incomplete flag.</param>
        internal static void command_list_revise(List<Dictionary<string, object>> CMDDArray, PlatformConnectionData Pfcd, bool inventoryRefresh, out bool inventoryIncomplete)
        {
            // check for additional parameter in command list and add firmware entries to command list
            int paramIndex;
            UInt32 addhwinfoNum;
            UInt32 CMDDArrayEntryCounter;


            bool modulesGoldenCodeModeFound = false;
            bool baseBoardGoldenCodeModeFound = false;
            bool iomodulesGoldenCodeModeFound = false;

            inventoryIncomplete = false;

            for (CMDDArrayEntryCounter = 0; CMDDArrayEntryCounter < CMDDArray.Count; CMDDArrayEntryCounter++)
            {
                object temp;
                if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("UPDATE_CMD", out temp))
                {
                    string UpdateCmd = temp.ToString();

                    if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("UPDATE_CMD_PARAM", out temp))
                    {
                        string UpdateCmdParam = temp.ToString();
                        // Resetting first keeps extra hardware info from the previous entry from
                        // leaking into this one.
                        Pfcd.BaseFwUpdater.fw_updater_cmd_additional_hw_info_reset(Pfcd.PlatformConnectionInfo);

                        string[] addhwinfo_name_array;
                        string[] addhwinfo_value_array;
                        Pfcd.BaseFwUpdater.fw_updater_cmd_additional_hw_info_get(Pfcd.PlatformConnectionInfo, CMDDArray[(int)CMDDArrayEntryCounter]["UPDATE_CMD"].ToString(), CMDDArray[(int)CMDDArrayEntryCounter]["UPDATE_CMD_PARAM"].ToString(), out addhwinfoNum, out addhwinfo_name_array, out addhwinfo_value_array);
                        for (paramIndex = 0; paramIndex < addhwinfoNum; paramIndex++)
                        {
                            object Data;
                            Dictionary<string, object> CMDDArrayEntry = CMDDArray[(int)CMDDArrayEntryCounter];
                            // Keys that the entry already has are kept as they are. Firmware and
                            // inventory values take priority over the extra info.
                            if (CMDDArrayEntry.TryGetValue(addhwinfo_name_array[paramIndex], out Data) == false)
                            {
                                CMDDArrayEntry.Add(addhwinfo_name_array[paramIndex], addhwinfo_value_array[paramIndex]);
                            }
                        } // for (paramIndex = 0; paramIndex < addhwinfoNum; paramIndex++)

                        if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("INVENTORY_GOLDEN_CODE_MODE", out temp))
                        {
                            // temp is an object, so Equals only matches when the stored value is a
                            // string equal to "MODULE".
                            if (temp.Equals("MODULE"))
                            {
                                // Setting the inventory version to "0.0.0" makes any available
                                // firmware compare as newer, which forces the update. On an
                                // inventory refresh the value that was read is kept.
                                if (inventoryRefresh == false)
                                {
                                    try
                                    {
                                        CMDDArray[(int)CMDDArrayEntryCounter].Remove("INVENTORY_VERSION");
                                    }
                                    catch { }
                                    // Dictionary.Remove does not throw for a missing key, so Add
                                    // always finds the key free here.
                                    CMDDArray[(int)CMDDArrayEntryCounter].Add("INVENTORY_VERSION", "0.0.0");
                                }

                                modulesGoldenCodeModeFound = true;
                                if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("DESCRIPTION_TEXT_SYSTEM", out temp))
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Secured mode activated by following component: " + temp.ToString()));
                                }
                                else
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Secured mode activated by module firmware."));
                                }
                            }
                            else if (temp.Equals("MODULE_PLD_ERROR"))
                            {
                                if (inventoryRefresh == false)
                                {
                                    try
                                    {
                                        CMDDArray[(int)CMDDArrayEntryCounter].Remove("INVENTORY_VERSION");
                                    }
                                    catch { }
                                    CMDDArray[(int)CMDDArrayEntryCounter].Add("INVENTORY_VERSION", "0.0.0");
                                }

                                iomodulesGoldenCodeModeFound = true;
                                if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("DESCRIPTION_TEXT_SYSTEM", out temp))
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Secured mode activated by following component (PLD error): " + temp.ToString()));
                                }
                                else
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Secured mode activated by module firmware (PLD error)."));
                                }
                            }

                            else if (temp.Equals("BASEBOARD"))
                            {
                                if (inventoryRefresh == false)
                                {
                                    try
                                    {
                                        CMDDArray[(int)CMDDArrayEntryCounter].Remove("INVENTORY_VERSION");
                                    }
                                    catch { }
                                    CMDDArray[(int)CMDDArrayEntryCounter].Add("INVENTORY_VERSION", "0.0.0");
                                }

                                if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("DESCRIPTION_TEXT_SYSTEM", out temp))
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Secured mode activated by following component: " + temp.ToString()));
                                }
                                else
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Secured mode activated by baseboard firmware component."));
                                }
                                baseBoardGoldenCodeModeFound = true;
                            }
                        }
                    } // if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("UPDATE_CMD_PARAM", out temp))
                } // if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("UPDATE_CMD", out temp))
            } // for (CMDDArrayEntryCounter = 0; CMDDArrayEntryCounter < CMDDArray.Count; CMDDArrayEntryCounter++)

            // After the baseboard switches to golden code, the module inventory can no longer be
            // relied on. All module entries are marked obsolete and the caller is told the
            // inventory is incomplete.
            if (baseBoardGoldenCodeModeFound == true)
            {
                Pfcd.mabxBaseBoardInGoldenCodeFlag = true;

                // after baseboard entering golden code change the inventory info is not correct
                inventoryIncomplete = true;
                for (CMDDArrayEntryCounter = 0; CMDDArrayEntryCounter < CMDDArray.Count; CMDDArrayEntryCounter++)
                {
                    object Data;
                    if (CMDDArray[(int)CMDDArrayEntryCounter].TryGetValue("INVENTORY_IS_MODULE", out Data) && Data.Equals("TRUE"))
                    {
                        // Add throws if the entry already holds OBSOLETE.
                        CMDDArray[(int)CMDDArrayEntryCounter].Add("OBSOLETE", "TRUE");
                    }
                }
            }
            // The PLD-error flag takes precedence, so the plain module flag is only set when no
            // PLD error was found.
            if (iomodulesGoldenCodeModeFound)
            {
                //Hint for error handling for golden code
                Pfcd.mabxIOModuleInGoldenCodeDueToPLDErrorFlag = true;
            }
            else if (modulesGoldenCodeModeFound)
            {
                Pfcd.mabxIOModuleInGoldenCodeFlag = true;
            }


        }

        /// <summary>
        /// check conditionals for hw_comp_id dependent firmware component updates.
        /// </summary>
        /// <param name="cmdDArrayEntry">command list dictionary entry.</param>
        /// <returns>overall condition.</returns>
        internal static bool fw_update_manager_cmd_hwc_id_condition_check(Dictionary<string, object> cmdDArrayEntry)
        {
            int hwcIndex;
            bool condition = false;
            string hwcIDx;
            UInt32 systemHwcId = 0;
            UInt32 expectedHwcIdCount = 0;
            UInt32[] expectedHwcId;
            object cmdDEntry;

            // A missing INVENTORY_HW_COMP_ID leaves the system ID at 0. A missing HW_COMP_ID_COUNT
            // gives an empty array, and then reading index 0 below throws.
            if (cmdDArrayEntry.TryGetValue("INVENTORY_HW_COMP_ID", out cmdDEntry)) { systemHwcId = System.Convert.ToUInt32(cmdDEntry.ToString()); }
            if (cmdDArrayEntry.TryGetValue("HW_COMP_ID_COUNT", out cmdDEntry)) { expectedHwcIdCount = System.Convert.ToUInt32(cmdDEntry.ToString()); }

            expectedHwcId = new UInt32[expectedHwcIdCount];

            for (hwcIndex = 0; hwcIndex < expectedHwcIdCount; hwcIndex++)
            {
                hwcIDx = "HW_COMP_ID[" + (hwcIndex + 1).ToString() + "]";
                if (cmdDArrayEntry.TryGetValue(hwcIDx, out cmdDEntry)) { expectedHwcId[hwcIndex] = System.Convert.ToUInt32(cmdDEntry.ToString()); }
            }

            condition = false;

            //Assume the worst
            if (expectedHwcId[0] == 9999)
            {
                //Option : do everything (in command list)
                condition = true;
            }
            else
            {
                for (hwcIndex = 0; hwcIndex < expectedHwcIdCount; hwcIndex++)
                {
                    if (systemHwcId == expectedHwcId[hwcIndex])
                    {
                        condition = true;
                        break;
                    }
                }
            }

            return condition;
        }

        /// <summary>
        /// One firmware item (module, base board, ...) is checked using different firmware files with different firmware version.
        /// The Firmware command list contains all commands with the same search string appearing in the firmware file. 
        /// The upload process shall be based on the latest version of the firmware files. 
        /// Therefore all commands with the same search string shall be removed from the Firmware command list but the command with the latest version.
        /// </summary>
        /// <param name="CMDDArray">Command list</param>
        internal static void command_list_obsolete_elements_remove(ref List<Dictionary<string, object>> CMDDArray)
        {
            int CMDDArrayEntryCounter, i;
            int index;
            object temp;
            string s1;
            string s2;
            List<Dictionary<string, object>> CMDDArraySimplified = new List<Dictionary<string, object>>();

            //Simplification of velification criteria
            for (CMDDArrayEntryCounter = 0; CMDDArrayEntryCounter < CMDDArray.Count; CMDDArrayEntryCounter++)
            {
                // Only entries that are not yet obsolete and have no FIRMWARE_ELEMENT_TYPE drive
                // this pass.
                if (!(CMDDArray[CMDDArrayEntryCounter].TryGetValue("OBSOLETE", out temp) || (CMDDArray[CMDDArrayEntryCounter].TryGetValue("FIRMWARE_ELEMENT_TYPE", out temp))))
                {
                    // The two different placeholder strings make sure that entries without
                    // INV_FOUND_IDX never match each other.
                    s1 = "firststring";
                    if (CMDDArray[CMDDArrayEntryCounter].TryGetValue("INV_FOUND_IDX", out temp))
                    {
                        s1 = temp.ToString();
                    }

                    for (i = 0; i < CMDDArray.Count; i++) //check Version
                    {
                        // Candidates carrying an ID are left out here. Those are resolved by
                        // hardware component ID in the next pass.
                        if (!(CMDDArray[i].TryGetValue("ID", out temp) || CMDDArray[i].TryGetValue("OBSOLETE", out temp)))
                        {
                            s2 = "secondstring";
                            if (CMDDArray[i].TryGetValue("INV_FOUND_IDX", out temp))
                            {
                                s2 = temp.ToString();
                            }

                            if (i != CMDDArrayEntryCounter)
                            {
                                if (CMDDArray[CMDDArrayEntryCounter].TryGetValue("ID", out temp) == false)
                                {
                                    // When two entries point at the same inventory item, the one
                                    // with the higher index (appended later) is marked obsolete.
                                    // Since entries are added in SEQUENCE order, the first one
                                    // added is the one that is kept.
                                    if (CMDDArrayEntryCounter > i) { index = CMDDArrayEntryCounter; }
                                    else { index = i; }
                                }
                                else { index = i; }

                                if (s1.Equals(s2))
                                {
                                    if (!(CMDDArray[index].TryGetValue("OBSOLETE", out temp)))
                                    {
                                        CMDDArray[index].Add("OBSOLETE", "TRUE"); //obsolete version
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Simplification of ID check for multiple entries 
            for (CMDDArrayEntryCounter = 0; CMDDArrayEntryCounter < CMDDArray.Count; CMDDArrayEntryCounter++)
            {
                // Each pair of entries with the same ID is visited once. Any side whose hardware
                // component ID condition fails is marked obsolete, so both sides can be kept or
                // both can be dropped.
                for (int CMDDArrayEntryCounter2 = 0; CMDDArrayEntryCounter2 < CMDDArrayEntryCounter; CMDDArrayEntryCounter2++)
                {
                    if (CMDDArray[CMDDArrayEntryCounter].TryGetValue("ID", out temp))
                    {
                        string IdStr = temp.ToString();

                        if (CMDDArray[CMDDArrayEntryCounter2].TryGetValue("ID", out temp))
                        {
                            string IdStr2 = temp.ToString();

                            if (IdStr.Equals(IdStr2))
                            {
                                if (fw_update_manager_cmd_hwc_id_condition_check(CMDDArray[CMDDArrayEntryCounter]) == false)
                                {
                                    if (!CMDDArray[CMDDArrayEntryCounter].TryGetValue("OBSOLETE", out temp))
                                    {
                                        CMDDArray[CMDDArrayEntryCounter].Add("OBSOLETE", "TRUE"); //ID exists multiple times,  delete dependent on HWC ID
                                    }
                                }
                                if (fw_update_manager_cmd_hwc_id_condition_check(CMDDArray[CMDDArrayEntryCounter2]) == false)
                                {
                                    if (!CMDDArray[CMDDArrayEntryCounter2].TryGetValue("OBSOLETE", out temp))
                                    {
                                        CMDDArray[CMDDArrayEntryCounter2].Add("OBSOLETE", "TRUE"); //ID exists multiple times, delete dependent on HWC ID
                                    }
                                }

                            }
                        }
                    }
                }
            }

            //Finalize criteria
            for (CMDDArrayEntryCounter = 0; CMDDArrayEntryCounter < CMDDArray.Count; CMDDArrayEntryCounter++)
            {
                if (!(CMDDArray[CMDDArrayEntryCounter].TryGetValue("OBSOLETE", out temp)))
                {
                    CMDDArraySimplified.Add(CMDDArray[CMDDArrayEntryCounter]);
                }
            }

            // The caller's reference is replaced with a new list. Entries that are kept are the
            // same dictionary objects, not copies.
            CMDDArray = CMDDArraySimplified;
        }

        /// <summary>
        /// Write all commands specified in the firmware item 
        /// and of the corresponding type to the Firmware command List.
        /// Additionally to the data of the Firmware File Item all data of the Inventory Item is stored to the Firmware command List.
        /// </summary>
        /// <param name="CMDDArray">Command - Dictionary - Array as return value.</param>
        /// <param name="InventoryList">Inventory List containing all found platform and extension inventory data.</param>
        /// <param name="MatchStringArrayName">Match string array name to be searched in firmware file name.</param>
        /// <param name="FWParamD">Commands of the firmware item to be converted to new Firmware command Dictionary entry.</param>
        /// <returns>Error Code of execution.</returns>
        static private uint command_list_for_archive_entry_generate(List<Dictionary<string, object>> CMDDArray, List<Dictionary<string, object>> InventoryList, string MatchStringArrayName, Dictionary<string, object> FWParamD)
        {
            Dictionary<string, object> CMDDArrayEntry;

            int match_cnt, MatchStringIndex, InventoryListIndex, index;
            string ej;
            object Data;
            bool match_found = false;

            // Execution-trigger entries are not tied to an inventory item. They get INV_FOUND_IDX
            // "0" and an EXECUTION_TRIGGER flag.
            if (FWParamD.TryGetValue("EXECUTION_TRIGGER_COUNT", out Data))
            {
                // Execute trigger entry --> entry at each found inventory info

                // get command for singular entry
                CMDDCreate(FWParamD /* from firmware file */, null, 0, out CMDDArrayEntry);

                CMDDArrayEntry.Add("EXECUTION_TRIGGER", "TRUE");

                //----------------------------------------------------
                CMDDArray.Add(CMDDArrayEntry);
            }
            else if (FWParamD.TryGetValue(MatchStringArrayName + "_COUNT", out Data)) // INVENTORY_MATCH_STRING_COUNT
            {
                // No execute trigger entry --> compare with inventory

                uint match_string_cnt = (uint)Data;
                string key_string;
                string[] uic_match_string = new string[match_string_cnt];
                string[] inventory_name = new string[match_string_cnt];

                for (MatchStringIndex = 0; MatchStringIndex < match_string_cnt; MatchStringIndex++)
                {
                    key_string = MatchStringArrayName + "[" + (MatchStringIndex + 1).ToString() + "]";
                    uic_match_string[MatchStringIndex] = (string)FWParamD[key_string];
                    inventory_name[MatchStringIndex] = "INVENTORY_" + uic_match_string[MatchStringIndex];
                }

                match_cnt = uic_match_string.GetLength(0); /* count of search strings  */

                ej = string.Empty;

                // With a count of zero, nothing is added for this firmware entry.
                if (match_cnt > 0)
                {
                    for (InventoryListIndex = 0; InventoryListIndex < InventoryList.Count; InventoryListIndex++) //get inventory data entry
                    {
                        // An inventory item matches only when every match key exists in it and its
                        // value equals the one in the firmware entry. One entry is added for each
                        // matching inventory item.
                        match_found = true;
                        for (index = 0; index < match_cnt; index++)
                        {
                            if (InventoryList[InventoryListIndex].TryGetValue(inventory_name[index], out Data))
                            {
                                ej = Data.ToString();
                                if (FWParamD.TryGetValue(uic_match_string[index], out Data))
                                {
                                    if (Data.ToString().Equals(ej) == true)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        match_found = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    //Should not occur
                                    match_found = false;
                                    break;
                                }
                            }
                            else
                            {
                                match_found = false;
                                break;
                            }
                        } // for (index = 0; index < match_cnt; index++)

                        //if we got here, all matching parameters are available, create new command list entry
                        if (match_found == true)
                        {
                            //get command for singular entry
                            CMDDCreate(FWParamD /* from firmware file */, InventoryList[InventoryListIndex] /* from inventory know entries updated by possible UIC command parameters from firmware file */, InventoryListIndex, out CMDDArrayEntry);

                            //----------------------------------------------------
                            CMDDArray.Add(CMDDArrayEntry);
                        } // if (match_found == true)
                    } // for (InventoryListIndex = 0; InventoryListIndex < InventoryList.Count; InventoryListIndex++)
                } // if (match_cnt > 0)
            } // else if (FWParamD.TryGetValue(MatchStringArrayName + "_COUNT", out Data)) // INVENTORY_MATCH_STRING_COUNT
            return 0;
        }

        /// <summary>
        /// Create a Firmware Command List Dictionary Entry. Therefore combine the Firmware Parameter List Entry and extend it by corresponding Inventory Parameter List Entry.
        /// </summary>
        /// <param name="FWParamD">Firmware File Dictionary Entry for entry to be executed.</param>
        /// <param name="InventoryData">Corresponding Inventory Dictionary Entry, can be null in case of execute trigger entries.</param>
        /// <param name="InventoryDataIndex">Index of InventoryData in Inventory File List.</param>
        /// <param name="CMDDArrayEntry">Generated Firmware Command List Dictionary Entry.</param>
        private static void CMDDCreate(Dictionary<string, object> FWParamD, Dictionary<string, object> InventoryData, int InventoryDataIndex, out Dictionary<string, object> CMDDArrayEntry)
        {
            CMDDArrayEntry = new Dictionary<string, object>();
            string stringParam, ss1, ss2;
            object data, data2;

            foreach (string key in FWParamD.Keys)
            {
                data = FWParamD[key];

                if ((InventoryData != null) &&
                    (data.GetType() == typeof(String)))
                {
                    stringParam = data.ToString();

                    // Every "%KEY%" placeholder is replaced with the value of the inventory key of
                    // the same name. Example: "-slot %INVENTORY_SLOT%" with INVENTORY_SLOT=4
                    // becomes "-slot 4".
                    if (stringParam.Contains("%"))
                    {
                        // add parameter from inventory
                        foreach (string keyI in InventoryData.Keys)
                        {
                            InventoryData.TryGetValue(keyI, out data2);

                            ss1 = "%" + keyI.ToString() + "%";
                            ss2 = data2.ToString();

                            // The key is used as a regex pattern and the value as a replacement
                            // string. Regex characters in keys, or "$" in values, change the
                            // result.
                            stringParam = Regex.Replace(stringParam, ss1, ss2);
                        }

                        data = stringParam;
                    }
                }

                CMDDArrayEntry.Add(key, data);
            }

            if (InventoryData != null) //Can be null in case of Execute Trigger entries
            {
                // Add throws ArgumentException if an inventory key already exists among the
                // firmware keys. The two key sets must not overlap.
                foreach (string key in InventoryData.Keys)
                {
                    if (InventoryData.TryGetValue(key, out data)) { CMDDArrayEntry.Add(key, data); }
                }
            }

            // The inventory index is stored as a string. The obsolete-element pass compares these
            // strings to find entries that target the same item.
            CMDDArrayEntry.Add("INV_FOUND_IDX", InventoryDataIndex.ToString());
        }
    }

    /// <summary>
    /// Implementation of the <see cref="IFwUpdateElement"/> interface.
    /// </summary>
    /// <remarks>
    /// This representation is build up during retrieving data for view and is being updated during update process.
    /// </remarks>
    internal class FwUpdateElement : IFwUpdateElement
    {
        public FwUpdateElement(IFwUpdateElement parent, IEnumerable<IFwUpdateElement> children,
            bool isUpdatable, string displayName, string versionCompareResult, string currentVersion, string availableVersion,
            string updateState, int updateOrder, int slotNumber, string elementTreePath)
        {
            Parent = parent;
            Children = children;
            IsUpdatable = isUpdatable;
            DisplayName = displayName;

            // The compare-result codes "0" to "3" map to specific results. Any other text means
            // nothing to do.
            if (versionCompareResult.Equals("0")) { VersionCompareResult = EFwVersionCompareResult.ArchiveIsNewer; }
            else if (versionCompareResult.Equals("1")) { VersionCompareResult = EFwVersionCompareResult.ArchiveIsEqual; }
            else if (versionCompareResult.Equals("2")) { VersionCompareResult = EFwVersionCompareResult.ArchiveIsOlder; }
            else if (versionCompareResult.Equals("3")) { VersionCompareResult = EFwVersionCompareResult.NotInArchive; }
            else { VersionCompareResult = EFwVersionCompareResult.Undefined; }

            if (updateState.Equals("OK")) { UpdateState = EFwUpdateState.Passed; }
            else if (updateState.Equals("SKIPPED")) { UpdateState = EFwUpdateState.Passed; }
            else if (updateState.Equals("FAILED")) { UpdateState = EFwUpdateState.Failed; }
            else { UpdateState = EFwUpdateState.Undefined; }


            CurrentVersion = currentVersion;
            AvailableVersion = availableVersion;

            UpdateOrder = updateOrder;
            SlotNumber = slotNumber;

            ElementTreePath = elementTreePath;

            // Every new element gets a fresh Guid. The copy constructor keeps the source's Guid,
            // so a copy and its source identify the same element.
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// This copies every value from the source but uses the given parent and children. That
        /// lets the tree be rebuilt without losing element identity.
        /// </summary>
        public FwUpdateElement(FwUpdateElement source, IFwUpdateElement parent, IEnumerable<IFwUpdateElement> children)
        {
            Parent = parent;
            Children = children;
            IsUpdatable = source.IsUpdatable;
            DisplayName = source.DisplayName;
            VersionCompareResult = source.VersionCompareResult;
            CurrentVersion = source.CurrentVersion;
            AvailableVersion = source.AvailableVersion;
            UpdateState = source.UpdateState;
            Guid = source.Guid;
            UpdateOrder = source.UpdateOrder;
            SlotNumber = source.SlotNumber;
            ElementTreePath = source.ElementTreePath;
        }

        /// <inheritdoc/>
        public IFwUpdateElement Parent { get; private set; }

        /// <inheritdoc/>
        public IEnumerable<IFwUpdateElement> Children { get; private set; }

        /// <inheritdoc/>
        public bool IsUpdatable { get; set; }

        /// <inheritdoc/>
        public string DisplayName { get; set; }

        /// <inheritdoc/>
        public EFwVersionCompareResult VersionCompareResult { get; set; }

        /// <inheritdoc/>
        public string CurrentVersion { get; set; }

        /// <inheritdoc/>
        public string AvailableVersion { get; set; }

        /// <inheritdoc/>
        public EFwUpdateState UpdateState { get; set; }

        /// <inheritdoc/>
        public Guid Guid { get; set; }

        /// <inheritdoc/>
        public int UpdateOrder { get; set; }

        /// <inheritdoc/>
        public int SlotNumber { get; set; }

        /// <summary>
        /// Gets the path to element in update tree.
        /// </summary>
        internal string ElementTreePath { get; set; }
    }
}
