/*
 * Loads the firmware inventory of the platform registered under a process ID through an update
 * server and turns it into the data the update manager works with. It can restart the server
 * process, then connects to the server and initializes it. It asks for one or two inventory lists
 * and converts each entry into an XML module string, a component description and a firmware
 * parameter dictionary; these dictionaries replace the connection's FWParamDArray. Flags in each
 * entry's archive element ID set platform state. Afterwards it collects the server's messages
 * about unsupported hardware, releases the server connection and returns 0, 1 or 2 as a status
 * code.
 */
using System;
using System.IO;
using System.Net;
using System.Linq;
using System.Net.Sockets;
using System.Xml.XPath;
using System.Collections.Generic;

using torneTec.PlatformManagement.Foundation;

using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

using torneTec.PlatformManagement.FwUpdateManager.Messages;


using torneTec.Common.MessageHandler.MessageWrapper;

using System.Windows.Forms;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    public partial class FwUpdateManager : IFwUpdateManager, IDisposable, IFwUpdateManagerCmdTool
    {
        /// <summary>
        /// Returns 0 on success, 2 when a PlatformInUpdateModeException reaches the catch block and
        /// 1 for any other exception, including the one thrown on a failed connection. On either
        /// failure code all three out lists are null. On success the XML and description lists have
        /// one entry per displayed item, and phsBusAddressList has exactly one empty entry.
        /// </summary>
        private uint fw_update_manager_scalexio_invenentory_load(uint ProcessId, FwUpdateManager.InventoryUpdateMode Mode, uint InventoryMode, out List<string> XMLInventoryStringList, out List<string> phsBusAddressList, out List<string> ComponentDescriptionList)
        {
            // Stays 0 unless the catch block sets a failure code.
            uint rval = 0u;
            // The lookup is outside the try block, so an exception from it reaches the caller
            // instead of becoming a return code.
            PlatformConnectionData platformConnectionData = this.Pfcds[ProcessId];
            try
            {
                // The wait cursor is set only when a new inventory is fetched, and the matching
                // reset further down uses the same condition.
                if (Mode == FwUpdateManager.InventoryUpdateMode.GetNewInventory)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                }

                // The assembly directory is later passed to the server init call along with the
                // firmware data directory.
                string dllpath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (dllpath.StartsWith(@"file:\"))
                {
                    // Keeps only the text after the first "file:\" so a URI-style location becomes
                    // a plain path.
                    dllpath = dllpath.Split(new string[] { @"file:\" }, StringSplitOptions.None)[1];
                }
                              
                if (Mode == FwUpdateManager.InventoryUpdateMode.GetNewInventory)
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Starting update server process to get new inventory data."));
                    // Any connection still held under the stored UpdateServerId is released before
                    // a fresh server process is started on the firmware data directory.
                    platformConnectionData.BaseFwUpdater.fw_updater_cmd_server_cleanup(platformConnectionData.UpdateServerId);
                    fw_update_manager_update_server_process_start(ProcessId, platformConnectionData.FWDataDirectoryAbsolute);
                }

                LogFileHelper.LogFileWrite(new InfoOutputToLog("Connecting to update server."));
                // In both modes the code connects to the server on the stored port. The returned
                // ID is stored on the connection data, so later calls and the final cleanup use
                // it.
                platformConnectionData.BaseFwUpdater.fw_updater_cmd_server_start(platformConnectionData.updateServerPort.ToString(), out uint updateServerId);
                platformConnectionData.UpdateServerId = updateServerId;

                // UInt32.MaxValue marks a failed connection; the bare exception is caught below
                // and turns into return code 1.
                if (updateServerId == UInt32.MaxValue)
                {
                    LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not establish connection to update server. Terminating update process."));
                    throw new Exception();
                }

                LogFileHelper.LogFileWrite(new InfoOutputToLog("Initializing update server."));
                platformConnectionData.BaseFwUpdater.fw_updater_cmd_server_init(platformConnectionData.UpdateServerId, platformConnectionData.FWDataDirectoryAbsolute, dllpath);

                XMLInventoryStringList = new List<string>();
                phsBusAddressList = new List<string>();
                ComponentDescriptionList = new List<string>();

                String InventoryString = String.Empty;

                Dictionary<string, object> HdDriveDictionary = null;

                List<Dictionary<string, object>> FWParamDArray_New = new List<Dictionary<string, object>>();
                // Only the first entry of the old parameter array is carried over. Every later
                // entry is rebuilt from the inventory, and the new list replaces the old one after
                // the loop.
                FWParamDArray_New.Add(platformConnectionData.FWParamDArray[0]);

                // Records the archive element IDs seen in the first pass, so the second pass can
                // skip entries the first pass already produced.
                Dictionary<string, string> usedInventoryArchiveElementIDs = new Dictionary<string, string>();
                // Cleared on each load, so only flags found in this run can set it again.
                platformConnectionData.InstalledOsIsLinux = false;

                // Two passes run only when InventoryMode is 1, a PlatformType entry exists and it
                // converts to neither Vpc2600 nor Vps2600. A missing PlatformType entry leaves one
                // pass.
                int iLoopCount = 1;
                if ((InventoryMode == 1u) && platformConnectionData.PlatformConnectionInfo.TryGetValue("PlatformType", out string platformType) 
                    && CommonUtils.FwManagerPlatformTypeStringToPlatformTypeConvert(platformType) != PfmPlatformType.Vpc2600
                    && CommonUtils.FwManagerPlatformTypeStringToPlatformTypeConvert(platformType) != PfmPlatformType.Vps2600)
                {
                    iLoopCount = 2;
                }

                for (int updateModuleCount = 0; updateModuleCount < iLoopCount; updateModuleCount++)
                {
                    uint invenMode;
                    // Picks the inventory list to request for each pass. Example: InventoryMode 1
                    // on a two-pass platform requests list 0 in pass 0 and list 1 in pass 1.
                    // InventoryMode 2 gives a single pass that requests list 1 but is still
                    // handled as a first pass.
                    if (InventoryMode == 2u)
                    {
                        invenMode = 1;
                    }
                    else if (updateModuleCount == 0)
                    {
                        invenMode = 0;
                    }
                    else
                    {
                        invenMode = 1;
                    }
                    
                    fw_update_manager_cmd_list_inventory_evaluate(ProcessId, invenMode, out List<Dictionary<string, string>> inventoryList);

                    // Declared inside the pass loop, so the IOCNET message below is logged at most
                    // once per pass.
                    bool displayInfoMessage = false;
                    for (int i = 0; i < inventoryList.Count; i++)
                    {
                        string fwType = "";
                        string fwVersion = "0.0";
                        string arcVersion = "0.0";
                        string componentDescription = "";
                        string fwDispOrder = "";
                        string arcElemId = "";

                        // TryGetValue sets the local to null when a key is absent, which replaces
                        // the defaults assigned above.
                        inventoryList[i].TryGetValue("FW_TYPE", out fwType);
                        inventoryList[i].TryGetValue("FW_VERSION", out fwVersion);
                        inventoryList[i].TryGetValue("ARC_VERSION", out arcVersion);
                        inventoryList[i].TryGetValue("FW_GROUP_ID", out componentDescription);
                        inventoryList[i].TryGetValue("FW_DISPLAY_ORDER", out fwDispOrder);
                        inventoryList[i].TryGetValue("ARC_ELEMENT_ID", out arcElemId);

                        if (CommonUtils.FwManagerPlatformTypeCheck(platformConnectionData, PfmPlatformType.Vpc2600.ToString()) 
                            || CommonUtils.FwManagerPlatformTypeCheck(platformConnectionData, PfmPlatformType.Vps2600.ToString()))
                        {
                            UInt32 arcElemIdHex = 0;
                            // arcElemId is parsed as a decimal number; flags are then tested bit
                            // by bit. Example: "131072" is 0x20000 and "5" sets bits 0x1 and 0x4.
                            if (UInt32.TryParse(arcElemId, out arcElemIdHex))
                            {
                                string attachedString = String.Empty;
                                // Bit 0x20000 suppresses the user reboot message only when the
                                // archive supports automatic reboot; it never clears the flag.
                                if (((arcElemIdHex & 0x20000u) != 0)
                                   && (platformConnectionData.ArchiveSupportsAutomaticReboot))
                                {
                                    //Reboot required, but message "please restart your platform" is disabled 
                                    //due to the fact, that the current archive installs its own appropriate tools ...)
                                    platformConnectionData.AvoidUserRebootMessage = true;
                                }
                                if (((arcElemIdHex & 0x10000u) != 0) && !displayInfoMessage)
                                {
                                    displayInfoMessage = true;
                                    LogFileHelper.LogFileWrite(new InfoOutputToLogView("Current archive does not support update of hardware connected via IOCNET interface."));
                                }
                                // Bit 0x10 marks custom firmware. Like the other connection flags
                                // here, it is only ever set to true in this method.
                                if ((arcElemIdHex & 0x10u) != 0)
                                {
                                    platformConnectionData.customFirmwarePresent = true;
                                }
                                // The factory-mode checks are exclusive and are tested in this
                                // order, so only the first set bit is reported. Example: value 5
                                // (0x1 and 0x4) logs only the active-flag message.
                                if ((arcElemIdHex & 0x1u) != 0)
                                {
                                    attachedString = fwType + " is in factory mode (active flag not set).";
                                }
                                else if ((arcElemIdHex & 0x2u) != 0)
                                {
                                    attachedString = fwType + " is in factory mode (valid flag not set).";
                                }
                                else if ((arcElemIdHex & 0x4u) != 0)
                                {
                                    attachedString = fwType + " is in factory mode (crc error).";
                                }

                                if (!attachedString.Equals(String.Empty))
                                {
                                    LogFileHelper.LogFileWrite(new InfoOutputToLogView(attachedString));
                                }
                            }
                        }
                        else if (CommonUtils.FwManagerPlatformTypeCheck(platformConnectionData, PfmPlatformType.ScalexioComputer.ToString()))
                        {
                            UInt32 arcElemIdHex = 0;
                            if (UInt32.TryParse(arcElemId, out arcElemIdHex))
                            {
                                if (((arcElemIdHex & 0x20000u) != 0)
                                    && (platformConnectionData.ArchiveSupportsAutomaticReboot))
                                {
                                    //Reboot required, but message "please restart your platform" is disabled 
                                    //due to the fact, that the current archive installs its own appropriate tools ...)
                                    platformConnectionData.AvoidUserRebootMessage = true;
                                }

                                // On a ScalexioComputer platform, bit 0x10000 means the installed
                                // OS is Linux rather than indicating IOCNET support.
                                if ((arcElemIdHex & 0x10000u) != 0)
                                {
                                    platformConnectionData.InstalledOsIsLinux = true;
                                }
                            }
                        }

                        bool displayItem = true;
                        if (updateModuleCount == 0)
                        {
                            try
                            {
                                // Add throws on a duplicate or null key. The empty catch keeps the
                                // first occurrence and goes on, and the entry is still displayed.
                                usedInventoryArchiveElementIDs.Add(arcElemId, "TRUE");
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                string valueInDictionary = String.Empty;
                                // An ID missing from the dictionary leaves valueInDictionary null.
                                // Equals then throws, and the empty catch leaves displayItem true,
                                // so only IDs seen in the first pass are hidden.
                                usedInventoryArchiveElementIDs.TryGetValue(arcElemId, out valueInDictionary);

                                if (valueInDictionary.Equals("TRUE"))
                                {
                                    //Is contained in first list, and should not be used once again
                                    displayItem = false;
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (displayItem)
                        {
                            InventoryString = String.Empty;

                            int startCounter;
                            // Note: We have to have different counter numbers, to be able to distinguish the entries
                            if (updateModuleCount == 0)
                            {
                                // First-pass entries are numbered from 1000 and second-pass
                                // entries from 2000, plus the list index i. Example: index 3 gives
                                // 1003 in pass 0 and 2003 in pass 1. Skipped entries leave gaps
                                // because i counts every list entry.
                                startCounter = 1000;
                            }
                            else
                            {
                                startCounter = 2000;
                            }
                                                       
                            // Only the module name is HTML-encoded; the version is inserted into
                            // the attribute unchanged.
                            InventoryString += "<Module Name=\"" + WebUtility.HtmlEncode(fwType) + "\" Version=\"" + fwVersion + "\" ModuleID=\"" + (startCounter + i).ToString() + "\" BurnCount=\"1\" Status=\"1\"></Module>";

                            string xmlInventoryInfo = "<InventoryInformation>" + InventoryString + "</InventoryInformation>";

                            // Second-pass entries add empty strings, so XML entry k and
                            // description k line up with FWParamDArray_New entry k + 1 (entry 0 is
                            // the carried-over dictionary).
                            if (updateModuleCount == 0)
                            {
                                XMLInventoryStringList.Add(xmlInventoryInfo);
                                ComponentDescriptionList.Add(componentDescription);
                            }
                            else
                            {
                                ComponentDescriptionList.Add("");
                                XMLInventoryStringList.Add("");
                            }

                            List<Dictionary<string, object>> updateParamDictionary_default = new List<Dictionary<string, object>>() { new Dictionary<string, object>() };
                            // Starts each entry from the platform's default archive parameters.
                            // The copy below keeps later edits out of the default list.
                            platformConnectionData.BaseFwUpdater.fw_updater_cmd_archive_parameters_default_init(platformConnectionData.PlatformConnectionInfo, updateParamDictionary_default);
                            HdDriveDictionary = new Dictionary<string, object>(updateParamDictionary_default[0]);

                            // These keys are removed before being added again, because
                            // Dictionary.Add throws when a key already exists.
                            try { HdDriveDictionary.Remove("DESCRIPTION_TEXT_SYSTEM"); } catch { }
                            try { HdDriveDictionary.Remove("DESCRIPTION_TEXT_ARCHIVE"); } catch { }

                            try { HdDriveDictionary.Remove("VERSION"); } catch { }
                            try { HdDriveDictionary.Remove("ID"); } catch { }
                            try { HdDriveDictionary.Remove("SEQUENCE"); } catch { }

                            if (updateModuleCount == 1)
                            {
                                //Display order needs to be unique for second run
                                HdDriveDictionary.Add("FW_DISPLAY_ORDER", (Convert.ToUInt32(fwDispOrder) + 150).ToString());
                            }
                            else
                            {
                                HdDriveDictionary.Add("FW_DISPLAY_ORDER", fwDispOrder);
                            }
                            HdDriveDictionary.Add("DESCRIPTION_TEXT_SYSTEM", fwType);
                            HdDriveDictionary.Add("DESCRIPTION_TEXT_ARCHIVE", fwType);

                            HdDriveDictionary.Add("VERSION", arcVersion);
                            HdDriveDictionary.Add("ID", ((startCounter + i).ToString()));
                            // SEQUENCE and the *_COUNT entries are stored as UInt32 values, not
                            // strings, unlike the other entries.
                            HdDriveDictionary.Add("SEQUENCE", (UInt32)1);

                            HdDriveDictionary.Add("ARC_ELEMENT_ID", arcElemId);

                            if (updateModuleCount == 1)
                            {
                                // The path separator in the component name depends on this flag:
                                // backspace character 8 when it is set, "|" otherwise.
                                if (platformConnectionData.EscapeCharaterImDataAvailable)
                                {
                                    HdDriveDictionary.Add("INVENTORY_HW_COMPONENT_NAME", "ROOT" + ((char)8).ToString() + "Firmware in archive only");
                                }
                                else
                                {
                                    HdDriveDictionary.Add("INVENTORY_HW_COMPONENT_NAME", "ROOT" + "|" + "Firmware in archive only");
                                }
                            }

                            try { HdDriveDictionary.Remove("INVENTORY_MATCH_STRING[1]"); } catch { }
                            try { HdDriveDictionary.Remove("INVENTORY_MATCH_STRING_COUNT"); } catch { }

                            try { HdDriveDictionary.Remove("FIRMWARE_PROPERTY[1]"); } catch { }
                            try { HdDriveDictionary.Remove("FIRMWARE_PROPERTY_COUNT"); } catch { }

                            try { HdDriveDictionary.Remove("SUPPORTED_FIRMWARE_CMD[1]"); } catch { }
                            try { HdDriveDictionary.Remove("SUPPORTED_FIRMWARE_CMD_COUNT"); } catch { }

                            try { HdDriveDictionary.Remove("UPDATE_CMD"); } catch { }
                            try { HdDriveDictionary.Remove("UPDATE_CMD_PARAM"); } catch { }

                            // Each entry matches hardware by ID. It is marked outdated when the
                            // versions differ, and it supports only the UPDATE command.
                            HdDriveDictionary.Add("INVENTORY_MATCH_STRING[1]", "ID");
                            HdDriveDictionary.Add("INVENTORY_MATCH_STRING_COUNT", (UInt32)1);

                            HdDriveDictionary.Add("FIRMWARE_PROPERTY[1]", "OUTDATED_WHEN_NOT_EQUAL");
                            HdDriveDictionary.Add("FIRMWARE_PROPERTY_COUNT", (UInt32)(1));

                            HdDriveDictionary.Add("SUPPORTED_FIRMWARE_CMD[1]", "UPDATE");
                            HdDriveDictionary.Add("SUPPORTED_FIRMWARE_CMD_COUNT", (UInt32)(1));


                            //Default tool (DsSmartUpdate.exe)
                            HdDriveDictionary.Add("UPDATE_CMD", "DsSmartUpdate.exe");
                            // Every generated entry uses the same update tool and the same XML
                            // parameter file.
                            HdDriveDictionary.Add("UPDATE_CMD_PARAM", "SCALEXIO_Update.xml");

                            FWParamDArray_New.Add(HdDriveDictionary);
                        }
                    }
                }

                // Replaces the parameter array only after both passes succeed; if an exception
                // occurs earlier, the old array is kept.
                platformConnectionData.FWParamDArray = FWParamDArray_New;

                // A single empty bus address is returned however many modules were found.
                phsBusAddressList.Add("");

                platformConnectionData.ExecFirst = false;

                string userMessageString = String.Empty;
                UInt32 userMessageReturnValue = 0u;

                // Each load starts a fresh list, so messages from earlier runs are dropped.
                platformConnectionData.notSupportedHardwareUserInfoMessages = new List<string>();
                UInt32 rvalUint = 0;

                //Identification of supported hardware (via archive)
                do
                {
                    // Fetches user info entries one at a time until an empty string, a string
                    // containing NO_USER_DATA or return value 5555 ends the loop. Every other
                    // string is logged and stored.
                    rvalUint = platformConnectionData.BaseFwUpdater.fw_updater_cmd_user_info_entry_get(ProcessId, 0u, 1u, out userMessageString, out userMessageReturnValue);
                    if ((userMessageString != String.Empty) && !(userMessageString.Contains("NO_USER_DATA")) && rvalUint != 5555u)
                    {
                        LogFileHelper.MessageStringGet(new InfoOutputToLogView(userMessageString));
                        platformConnectionData.notSupportedHardwareUserInfoMessages.Add(userMessageString);
                    }
                } while (!(userMessageString.Contains("NO_USER_DATA")) && (userMessageString != String.Empty) && rvalUint != 5555u);

                //Identification of supported hardware (missing capability to update single components identified)
                if (rvalUint == 5555u)
                {
                    // Return value 5555 switches to checking the hardware tree instead. Each node
                    // that has at least one hardware type and one of the four listed DS numbers
                    // adds two messages: one saying the component cannot be updated and one saying
                    // it will be ignored.
                    foreach (IHardwareNode foundNode in (platformConnectionData.Platform as IHardwareTree).FindNodes(
                        delegate (IHardwareNode x) { return x.HardwareType.Any(); }))
                    {
                        if (foundNode.DSNumber.Equals("DS6301"))
                        {
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentUpdateNotPossible("DS6301")));
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentWillBeIgnored()));
                        }

                        if (foundNode.DSNumber.Equals("DS6051"))
                        {
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentUpdateNotPossible("DS6051")));
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentWillBeIgnored()));
                        }

                        if (foundNode.DSNumber.Equals("DS2656"))
                        {
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentUpdateNotPossible("DS2656")));
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentWillBeIgnored()));
                        }

                        if (foundNode.DSNumber.Equals("DS6072"))
                        {
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentUpdateNotPossible("DS6072")));
                            platformConnectionData.notSupportedHardwareUserInfoMessages.Add(LogFileHelper.MessageStringGet(new ComponentWillBeIgnored()));
                        }
                    }
                }

                // Waits 250 ms before releasing the update server connection opened above.
                System.Threading.Thread.Sleep(250);
                platformConnectionData.BaseFwUpdater.fw_updater_cmd_server_cleanup(platformConnectionData.UpdateServerId);

                if (Mode == FwUpdateManager.InventoryUpdateMode.GetNewInventory)
                {
                    // Restores the cursor only on this success path; the catch block does not
                    // touch it.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception exc)
            {
                // Failure results are signalled by null lists, so callers must check the return
                // code before using them.
                XMLInventoryStringList = null;
                phsBusAddressList = null;
                ComponentDescriptionList = null;

                if (exc is PlatformInUpdateModeException)
                {
                    // An update-mode exception gets its own code, 2, so callers can tell it apart
                    // from other failures, which return 1.
                    rval = 2u;
                }
                else
                {
                    rval = 1u;
                }
            }
            return rval;
        }
    }
}
