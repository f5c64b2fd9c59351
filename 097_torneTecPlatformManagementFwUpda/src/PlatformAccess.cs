/*
 * Reads platform inventory through the platform-management interfaces and turns it into XML
 * inventory strings with matching bus addresses and display texts. GetInventoryString picks a
 * branch from the platform type, taken from the parent if there is one and otherwise from the
 * platform itself. Each branch walks IO boards or hardware-tree nodes and calls
 * UpdateElementEvaluate to read each update element's properties into strings. It then calls
 * InventoryElementStringGenerate to turn those strings into a Module element.
 * GetRegisteredPlatform finds a platform by name among the registered platforms, or registers one
 * from recent hardware. Most failures are caught and then logged or ignored, which leaves empty
 * strings in the results.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.FwUpdateManager.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Holds no state: all members are static and act on the objects passed in, apart from log
    /// writes and the check of FwUpdateManager.CurrentInstance.MsgWrp.
    /// </summary>
    internal static class PlatformAccess
    {
        /// <summary>
        /// Builds three parallel lists where index i of each list describes the same inventory
        /// entry: the inventory XML, the PHS bus address and the display text. Every branch that
        /// adds to one list also adds to the other two, so the counts always match. The return
        /// value is always 0, and failures are logged or swallowed instead of returned.
        /// inventoryIncomplete is set only by the Smp1202 branches. With refresh false the update
        /// elements of the hardware nodes are read as they are, without refreshing them first.
        /// </summary>
        internal static UInt32 GetInventoryString(IPlatformObject parentPlatform, IPlatformObjectBase platform, out List<string> XMLInventoryStringList, out List<string> PhsBusAddressList, out List<string> ComponentDescriptionList, out bool inventoryIncomplete, bool silentMode = false, bool refresh = true)
        {
            object platformProperty;
            // platformInformation supplies the root module ID in the first branch, and the
            // platform type when no parent is given.
            IPlatformInformation platformInformation = platform as IPlatformInformation;
            XMLInventoryStringList = new List<string>();
            PhsBusAddressList = new List<string>();
            ComponentDescriptionList = new List<string>();

            string moduleId = null;
            string ipSlotNumber = null;
            string hwCompatibilityId = null;
            string boardType = null;
            inventoryIncomplete = false;

            // Taking the type from the parent means a child object is handled under its parent's
            // branch; with no parent, the platform reports its own type.
            PfmPlatformType platformType;
            if (parentPlatform == null)
            {
                platformType = (PfmPlatformType)platformInformation.GetPlatformInformation(PlatformInformation.PlatformType);
            }
            else
            {
                platformType = (PfmPlatformType)(parentPlatform as IPlatformInformation).GetPlatformInformation(PlatformInformation.PlatformType);
            }

            // The first case group reads the root module ID, the IO boards and the hardware tree.
            // The two Smp1202 cases read only the hardware tree. Any other type matches no case,
            // so all three lists stay empty.
            switch (platformType)
            {
                case PfmPlatformType.Pf1104:
                case PfmPlatformType.Pf1202:
                case PfmPlatformType.Pfp1003:
                case PfmPlatformType.Pfp1005:
                case PfmPlatformType.Unspecified:

                    // Root entry first, so index 0 of all three lists describes the platform
                    // itself.
                    moduleId = null;
                    boardType = null;

                    try
                    {
                        // The root module ID is added as is, without the InventoryInformation
                        // wrapper that the board entries below get.
                        if (platformInformation.HasPlatformInformation(PlatformInformation.ModuleId))
                        {
                            platformProperty = platformInformation.GetPlatformInformation(PlatformInformation.ModuleId);
                            if (platformProperty != null)
                            {
                                moduleId = platformProperty.ToString();
                            }
                        }
                    }
                    catch
                    {
                        moduleId = null;
                    }

                    // A missing root module ID is reported unless silentMode is set. With a
                    // message wrapper present, two load errors go to the log and the method goes
                    // on; without one, PfHandlingRootInventoryLoadError is thrown to the caller.
                    if (moduleId == null && !silentMode)
                    {
                        if (FwUpdateManager.CurrentInstance.MsgWrp != null)
                        {
                            LogFileHelper.LogFileWrite(new CommonRootInvLdError());
                            LogFileHelper.LogFileWrite(new PHSPlatformRootInvLdError());
                        }
                        else
                        {
                            throw new PfHandlingRootInventoryLoadError();
                        }
                    }

                    try
                    {
                        // The platform's PoName becomes the root entry's description; if reading
                        // it fails, the error is logged and an empty description is added.
                        hwCompatibilityId = platform.PoName.ToString();
                    }
                    catch
                    {
                        LogFileHelper.LogFileWrite(new ErrorOutputToLog("Could not get platform name."));
                    }

                    if (moduleId != null)
                    {
                        XMLInventoryStringList.Add(moduleId);
                    }
                    else
                    {
                        XMLInventoryStringList.Add(string.Empty);
                    }

                    // The root entry carries no bus address.
                    PhsBusAddressList.Add(string.Empty);

                    if (hwCompatibilityId != null)
                    {
                        ComponentDescriptionList.Add(hwCompatibilityId);
                    }
                    else
                    {
                        ComponentDescriptionList.Add(string.Empty);
                    }

                    // Non-embedded platforms
                    switch (platformType)
                    {
                        // Pfp1003 and Pfp1005 match no case here, so for them only the root entry
                        // is produced.
                        case PfmPlatformType.Unspecified:
                        case PfmPlatformType.Pf1104:
                        case PfmPlatformType.Pf1202:

                            try
                            {
                                // If the platform offers no IO boards or reading them throws, the
                                // outer catch logs one view error, and the hardware-tree pass
                                // below is skipped as well.
                                foreach (IIOBoard currentBoard in (platform as IIOBoardSupportingPlatform).IOBoards)
                                {
                                    // Reset per board so that values from the previous board or
                                    // the root entry do not carry over.
                                    moduleId = null;
                                    hwCompatibilityId = null;
                                    boardType = null;

                                    // A board is listed only when it reports a PlatformType; its
                                    // interface connection type then serves as the board type.
                                    if (currentBoard.HasPlatformInformation(PlatformInformation.PlatformType))
                                    {
                                        platformProperty = currentBoard.GetPlatformInformation(PlatformInformation.InterfaceConnectionType);
                                        boardType = platformProperty.ToString();

                                        // Boards with the one connection type compared here,
                                        // ignoring case, are skipped and add to none of the three
                                        // lists.
                                        if (!platformProperty.ToString().Equals("DS802", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            if (currentBoard.HasPlatformInformation(PlatformInformation.ModuleId))
                                            {
                                                platformProperty = currentBoard.GetPlatformInformation(PlatformInformation.ModuleId);
                                                if (platformProperty != null)
                                                {
                                                    moduleId = platformProperty.ToString();

                                                    // The device ID is read only when a module ID
                                                    // exists. It fills the PHS bus address column, and
                                                    // an empty device ID leaves hwCompatibilityId null.
                                                    if (currentBoard.HasPlatformInformation(PlatformInformation.DeviceId))
                                                    {
                                                        try
                                                        {
                                                            platformProperty = currentBoard.GetPlatformInformation(PlatformInformation.DeviceId);
                                                            if (platformProperty != null)
                                                            {
                                                                string unformattedHwCompatibilityId = platformProperty.ToString();
                                                                if (unformattedHwCompatibilityId != null && unformattedHwCompatibilityId != string.Empty && unformattedHwCompatibilityId != "")
                                                                {
                                                                    hwCompatibilityId = unformattedHwCompatibilityId;
                                                                }
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            LogFileHelper.LogFileWrite(new ErrorOutputToLog("Could not get platform's PHS bus address information."));
                                                        }
                                                    }
                                                    if (moduleId != null)
                                                    {
                                                        // Board entries are wrapped, unlike the root entry:
                                                        // module ID 5 becomes
                                                        // <InventoryInformation>5</InventoryInformation>.
                                                        moduleId = "<InventoryInformation>" + moduleId + "</InventoryInformation>";
                                                    }
                                                }
                                            }

                                            if (moduleId != null)
                                            {
                                                XMLInventoryStringList.Add(moduleId);
                                            }
                                            else
                                            {
                                                XMLInventoryStringList.Add(string.Empty);
                                            }

                                            if (hwCompatibilityId != null)
                                            {
                                                PhsBusAddressList.Add(hwCompatibilityId);
                                            }
                                            else
                                            {
                                                PhsBusAddressList.Add(string.Empty);
                                            }


                                            // The description gets the PHS address suffix only for
                                            // a known platform type with a device ID; for
                                            // Unspecified, or without a device ID, only the board
                                            // type is shown.
                                            if (boardType != null)
                                            {
                                                if (platformType != PfmPlatformType.Unspecified && hwCompatibilityId != null)
                                                {
                                                    ComponentDescriptionList.Add(CommonUtils.PHSBusAddressFormat(boardType, " at PHS Addr. ", hwCompatibilityId));
                                                }
                                                else
                                                {
                                                    ComponentDescriptionList.Add(boardType);
                                                }
                                            }
                                            else
                                            {
                                                ComponentDescriptionList.Add(string.Empty);
                                            }
                                        }
                                    }
                                }

                                // Second pass: each hardware-tree node with at least one update
                                // element yields one entry per update element, independent of the
                                // IO-board entries above.
                                IHardwareTree hardwareTree = platform as IHardwareTree;
                                try
                                {
                                    if (hardwareTree != null)
                                    {
                                        // The filter looks at the update elements as they are.
                                        // With refresh true, each matching node re-reads them
                                        // before they are enumerated, so the enumerated set can
                                        // differ from what the filter saw.
                                        foreach (IHardwareNode innerActor in hardwareTree.FindNodes((x) => { return x.UpdateElements.Any(); }))
                                        {
                                            string currentBoardName = innerActor.Name;
                                            if (refresh) innerActor.RefreshUpdateElements();
                                            foreach (IHardwareProperties updateElement in innerActor.UpdateElements)
                                            {
                                                string progId, modelNo, version, phsBusAddress, elementName;
                                                bool piggyBackModuleFlag, inventoryEntryValid;

                                                // hwCompatibilityId, ipSlotNumber and boardType are
                                                // locals shared with the earlier passes and are
                                                // overwritten here for every element.
                                                UpdateElementEvaluate(innerActor, updateElement, out progId, out hwCompatibilityId, out version, out phsBusAddress, out modelNo,
                                                                          out ipSlotNumber, out boardType, out elementName, out piggyBackModuleFlag, out inventoryEntryValid);

                                                // Every element gets its own wrapper, which stays
                                                // empty when InventoryElementStringGenerate returns
                                                // nothing, i.e. for an invalid entry or an empty bus
                                                // address.
                                                moduleId = "<InventoryInformation>";
                                                moduleId += InventoryElementStringGenerate(inventoryEntryValid, currentBoardName, progId, hwCompatibilityId, version, phsBusAddress, modelNo, ipSlotNumber, null, null); // Writes to Inventory xml hardware part
                                                moduleId += "</InventoryInformation>";

                                                XMLInventoryStringList.Add(moduleId);
                                                // phsBusAddress is the low 16 bits of UiAddress as
                                                // text, or empty when UiAddress is missing or
                                                // unreadable.
                                                PhsBusAddressList.Add(phsBusAddress);

                                                string platformName;
                                                // Piggyback modules are described by their parent
                                                // node's name, or an empty name if that read fails.
                                                // All other elements share the fixed text Platform
                                                // Component.
                                                if (piggyBackModuleFlag)
                                                {
                                                    try
                                                    {
                                                        platformName = innerActor.Parent.Name;
                                                    }
                                                    catch
                                                    {
                                                        platformName = string.Empty;
                                                    }
                                                }
                                                else
                                                {
                                                    platformName = "Platform Component";
                                                }

                                                // The address suffix is added only for a known
                                                // platform type and the one parent name compared
                                                // here. phsBusAddress is at least an empty string
                                                // after UpdateElementEvaluate.
                                                if (platformType != PfmPlatformType.Unspecified && phsBusAddress != null && platformName.Equals("DS4505"))
                                                {
                                                    ComponentDescriptionList.Add(CommonUtils.PHSBusAddressFormat(platformName, " at PHS Addr. ", phsBusAddress));
                                                }
                                                else
                                                {
                                                    ComponentDescriptionList.Add(platformName);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                            catch
                            {
                                // Reached for failures in the IO-board pass; entries added before
                                // the failure stay in the lists.
                                LogFileHelper.LogFileWrite(new ErrorOutputToLogView("Could not get platform's inventory data."));
                            }

                            break;
                    }
                    break;

                // Produces one root entry that combines the processing-unit elements of the
                // hardware tree. One entry per other update element follows, but only when the
                // root pass found the inventory complete.
                case PfmPlatformType.Smp1202Ds1007:

                    string platformModuleId, platformHwCompatibilityId, platformPhsBusAddress;

                    // Root and slot board information from platform hardware tree

                    string rootAndSlotBoardInfo = "<InventoryInformation>";
                    // The tree is walked twice with the same filter: the first pass keeps only
                    // processing-unit elements, and the second pass keeps the rest.
                    IHardwareTree ds1007HardwareTree = platform as IHardwareTree;

                    try
                    {
                        if (ds1007HardwareTree != null)
                        {
                            foreach (IHardwareNode innerActor in ds1007HardwareTree.FindNodes((x) => { return x.UpdateElements.Any(); }))
                            {
                                // With refresh true, each node's update elements are refreshed in
                                // this pass and again in the IO-board pass below.
                                if (refresh) innerActor.RefreshUpdateElements();
                                foreach (IHardwareProperties updateElement in innerActor.UpdateElements)
                                {
                                    string currentBoardName = "";
                                    if (innerActor != null && innerActor.Name != null)
                                    {
                                        currentBoardName = innerActor.Name;
                                        // A node whose DSNumber marks the processing unit is
                                        // renamed, so the root match below succeeds either by
                                        // DSNumber or by a node already carrying that name.
                                        if (innerActor.DSNumber.Equals("DS1007ProcessingUnit"))
                                        {
                                            currentBoardName = "DS1007";
                                        }
                                    }

                                    if (currentBoardName.Equals("DS1007"))
                                    {
                                        string version, modelNo, elementName;
                                        bool piggyBackModuleFlag, inventoryEntryValid;

                                        UpdateElementEvaluate(innerActor, updateElement, out platformModuleId, out platformHwCompatibilityId, out version, out platformPhsBusAddress, out modelNo,
                                                                     out ipSlotNumber, out boardType, out elementName, out piggyBackModuleFlag, out inventoryEntryValid);

                                        // An entry not marked valid, or one without a version, is
                                        // still written with version 0.0.0. It does flag the
                                        // inventory incomplete, which suppresses the IO-board
                                        // entries below.
                                        if (!inventoryEntryValid || version.Equals(""))
                                        {
                                            version = "0.0.0";
                                            inventoryEntryValid = true;
                                            inventoryIncomplete = true;
                                        }

                                        // Without a HW compatibility ID or a module ID the element
                                        // is marked invalid, so InventoryElementStringGenerate
                                        // returns nothing for it. The inventory is also flagged
                                        // incomplete.
                                        if (platformHwCompatibilityId.Equals("") || platformModuleId.Equals(""))
                                        {
                                            inventoryEntryValid = false;
                                            inventoryIncomplete = true;
                                        }

                                        // All processing-unit elements go into the same wrapper:
                                        // two valid elements give <InventoryInformation><Module
                                        // .../><Module .../></InventoryInformation>.
                                        rootAndSlotBoardInfo += InventoryElementStringGenerate(inventoryEntryValid, currentBoardName, platformModuleId, platformHwCompatibilityId, version, platformPhsBusAddress, null, null, null, elementName);
                                    }
                                }
                            }
                        }
                        // The closing tag is added on both the normal and the exception path, so
                        // the root string is a closed wrapper even when it is empty.
                        rootAndSlotBoardInfo += "</InventoryInformation>";
                    }
                    catch
                    {
                        rootAndSlotBoardInfo += "</InventoryInformation>";
                    }

                    // The root entry is added even when the walk failed or found no
                    // processing-unit element; it then holds just the empty wrapper.
                    XMLInventoryStringList.Add(rootAndSlotBoardInfo);
                    PhsBusAddressList.Add(string.Empty);
                    // The description is the display name with any IP suffix cut off, or the fixed
                    // name if reading the display name throws.
                    ComponentDescriptionList.Add(GetPlatformNameWithoutIP(platform, "DS1007"));

                    // IO Board information

                    try
                    {
                        // IO-board entries are skipped entirely when the root pass flagged the
                        // inventory incomplete.
                        if (ds1007HardwareTree != null && !inventoryIncomplete)
                        {
                            foreach (IHardwareNode innerActor in ds1007HardwareTree.FindNodes((x) => { return x.UpdateElements.Any(); }))
                            {
                                if (refresh) innerActor.RefreshUpdateElements();
                                foreach (IHardwareProperties updateElement in innerActor.UpdateElements)
                                {
                                    string currentBoardName = "";
                                    if (innerActor != null && innerActor.Name != null)
                                    {
                                        currentBoardName = innerActor.Name;
                                        if (innerActor.DSNumber.Equals("DS1007ProcessingUnit"))
                                        {
                                            currentBoardName = "DS1007";
                                        }
                                    }

                                    if (!currentBoardName.Equals("DS1007"))
                                    {
                                        string version, modelNo, elementName;
                                        bool piggyBackModuleFlag, inventoryEntryValid;

                                        UpdateElementEvaluate(innerActor, updateElement, out platformModuleId, out platformHwCompatibilityId,
                                                              out version, out platformPhsBusAddress, out modelNo, out ipSlotNumber, out boardType, out elementName,
                                                              out piggyBackModuleFlag, out inventoryEntryValid);

                                        // For an element with no bus address, rootAndSlotBoardInfo
                                        // is not rebuilt, and an empty string is added below.
                                        rootAndSlotBoardInfo = string.Empty;
                                        // An empty version, HW compatibility ID or module ID marks
                                        // the entry invalid, which leaves an empty wrapper in the
                                        // list.
                                        if (!platformPhsBusAddress.Equals(""))
                                        {
                                            rootAndSlotBoardInfo = "<InventoryInformation>";
                                            if (platformPhsBusAddress.Equals("") || version.Equals("") || platformHwCompatibilityId.Equals("") || platformModuleId.Equals(""))
                                            {
                                                inventoryEntryValid = false;
                                            }

                                            rootAndSlotBoardInfo += InventoryElementStringGenerate(inventoryEntryValid, currentBoardName, platformModuleId,
                                                                                                   platformHwCompatibilityId, version, platformPhsBusAddress, modelNo, ipSlotNumber, null, null);
                                            rootAndSlotBoardInfo += "</InventoryInformation>";
                                        }

                                        XMLInventoryStringList.Add(rootAndSlotBoardInfo);
                                        // The bus address is added even when empty, which keeps
                                        // this index aligned with the XML entry just added.
                                        PhsBusAddressList.Add(platformPhsBusAddress);


                                        // One board name is replaced by another before formatting.
                                        // Every IO-board description gets the PHS address suffix,
                                        // even for an empty address.
                                        if (currentBoardName.Equals("COM Module DS4342"))
                                        {
                                            currentBoardName = "DS4505";
                                        }
                                        ComponentDescriptionList.Add(CommonUtils.PHSBusAddressFormat(currentBoardName, " at PHS Addr. ", platformPhsBusAddress));
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    break;

                // Yields exactly one entry: the processing-unit elements of the hardware tree in a
                // single wrapper, with no IO-board entries.
                case PfmPlatformType.Smp1202Ds1202:

                    string platformModuleId2, platformHwCompatibilityId2, version2, platformPhsBusAddress2, modelNo2, ipSlotNumber2, boardType2, elementName2;
                    IHardwareTree ds1202HardwareTree = platform as IHardwareTree;
                    // Module strings are collected first so they can be filtered once the
                    // completeness of the whole set is known.
                    List<string> moduleIdList = new List<string>();

                    try
                    {
                        if (ds1202HardwareTree != null)
                        {
                            foreach (IHardwareNode innerActor in ds1202HardwareTree.FindNodes((x) => { return x.UpdateElements.Any(); }))
                            {
                                if (refresh) innerActor.RefreshUpdateElements();
                                foreach (IHardwareProperties updateElement in innerActor.UpdateElements)
                                {
                                    string currentBoardName = "";
                                    if (innerActor != null && innerActor.Name != null)
                                    {
                                        currentBoardName = innerActor.Name;
                                        if (innerActor.DSNumber.Equals("DS1202ProcessingUnit"))
                                        {
                                            currentBoardName = "DS1202";
                                        }
                                    }

                                    if (currentBoardName.Equals("DS1202"))
                                    {
                                        bool piggyBackModuleFlag, inventoryEntryValid;

                                        UpdateElementEvaluate(innerActor, updateElement, out platformModuleId2, out platformHwCompatibilityId2, out version2, out platformPhsBusAddress2, out modelNo2,
                                                              out ipSlotNumber2, out boardType2, out elementName2, out piggyBackModuleFlag, out inventoryEntryValid);

                                        // The same rules as the DS1007 root pass apply: a missing
                                        // version or an entry not marked valid gives 0.0.0, and a
                                        // missing ID makes the entry invalid. Either case flags
                                        // the set incomplete.
                                        if (!inventoryEntryValid || version2.Equals(""))
                                        {
                                            version2 = "0.0.0";
                                            inventoryEntryValid = true;
                                            inventoryIncomplete = true;
                                        }

                                        if (platformHwCompatibilityId2.Equals("") || platformModuleId2.Equals(""))
                                        {
                                            inventoryEntryValid = false;
                                            inventoryIncomplete = true;
                                        }
                                        // Unlike the DS1007 branch, the board type is passed, so
                                        // it appears as a BoardType attribute.
                                        moduleIdList.Add(InventoryElementStringGenerate(inventoryEntryValid, currentBoardName, platformModuleId2, platformHwCompatibilityId2, version2, platformPhsBusAddress2, null, null, boardType2, elementName2));
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    string rootAndSlotBoardInfo2 = "<InventoryInformation>";
                    for (int index = 0; index < moduleIdList.Count; index++)
                    {
                        // Once any element has flagged the set incomplete, module strings
                        // containing either of the two markers tested here are dropped; otherwise
                        // every string is kept.
                        if (inventoryIncomplete)
                        {
                            if (!moduleIdList[index].Contains("DS1302") && !moduleIdList[index].Contains("ModuleID=\"12548\""))
                            {
                                rootAndSlotBoardInfo2 += moduleIdList[index];
                            }
                        }
                        else
                        {
                            rootAndSlotBoardInfo2 += moduleIdList[index];
                        }
                    }

                    rootAndSlotBoardInfo2 += "</InventoryInformation>";
                    XMLInventoryStringList.Add(rootAndSlotBoardInfo2);
                    PhsBusAddressList.Add(string.Empty);
                    // The description is taken from the display name without the IP suffix,
                    // falling back to the fixed name.
                    ComponentDescriptionList.Add(GetPlatformNameWithoutIP(platform, "DS1202"));

                    break;
            }

            // Problems never reach the return value; callers learn of them only through the log,
            // the thrown root error or inventoryIncomplete.
            return 0;
        }

        /// <summary>
        /// Builds one self-closing Module element, or an empty string when the entry is invalid or
        /// the bus address is empty. Attributes appear in a fixed order and are left out when null
        /// or empty, while BurnCount is always 0. For example, a valid entry with module ID 12,
        /// version 1.0.0, board X and address 5 gives &lt;Module ModuleID="12" Version="1.0.0"
        /// BurnCount="0" BoardName="X" PHSBusAddress="5"/&gt;.
        /// </summary>
        internal static string InventoryElementStringGenerate(
              bool inventoryEntryValid, string currentBoardName,
              string moduleId, string hwCompId, string version, string phsBusAddress,
              string modelNo, string ipSlot, string boardType, string elementName)
        {
            string moduleInfoString = string.Empty;

            // The two processing-unit names get the placeholder "-" so the empty-address check
            // below passes; as "-" is not an integer, no PHSBusAddress attribute is written for
            // them.
            if (currentBoardName.Equals("DS1007") || currentBoardName.Equals("DS1202"))
            {
                phsBusAddress = "-";
            }

            // phsBusAddress must not be null here. Callers pass the string from
            // UpdateElementEvaluate, which starts out empty.
            if (!phsBusAddress.Equals(""))
            {
                if (inventoryEntryValid)
                {
                    moduleInfoString += "<Module";

                    try
                    {
                        if (moduleId != null && moduleId != string.Empty)
                        {
                            moduleInfoString += " ModuleID=\"" + moduleId + "\"";
                        }

                        if (modelNo != null && modelNo != string.Empty)
                        {
                            moduleInfoString += " ModelNo=\"" + modelNo + "\"";
                        }

                        if (version != null && version != string.Empty)
                        {
                            moduleInfoString += " Version=\"" + version + "\"";
                        }

                        moduleInfoString += " BurnCount=\"0\"";

                        if (hwCompId != null && hwCompId != string.Empty)
                        {
                            moduleInfoString += " HWCompatibilityID=\"" + hwCompId + "\"";
                        }

                        if (currentBoardName != null && currentBoardName != string.Empty)
                        {
                            moduleInfoString += " BoardName=\"" + currentBoardName + "\"";
                        }

                        // Only integer addresses are written: "5" is written, "-" is not.
                        if (phsBusAddress != null && phsBusAddress != string.Empty && Int32.TryParse(phsBusAddress, out _))
                        {
                            moduleInfoString += " PHSBusAddress=\"" + phsBusAddress + "\"";
                        }

                        if (ipSlot != null && ipSlot != string.Empty)
                        {
                            moduleInfoString += " IPSlotNumber=\"" + ipSlot + "\"";
                        }

                        if (boardType != null && boardType != string.Empty)
                        {
                            moduleInfoString += " BoardType=\"" + boardType + "\"";
                        }

                        if (elementName != null && elementName != string.Empty)
                        {
                            moduleInfoString += " ElementName=\"" + elementName + "\"";
                        }

                        moduleInfoString += "/>";
                    }
                    catch
                    {
                        // Closing the tag in the catch keeps a partly built element self-closing.
                        moduleInfoString += "/>";
                    }
                }
            }
            return moduleInfoString;
        }

        /// <summary>
        /// Reads one update element's properties by name into strings, starting from empty strings
        /// and false flags. Each property read is guarded on its own, so a missing or failing
        /// property leaves only that value empty. The module ID decides the piggyback flag, which
        /// changes how the version and IP slot are derived and forces the entry valid.
        /// </summary>
        internal static void UpdateElementEvaluate(
              IHardwareNode hardwareNode, IHardwareProperties updateElement,
              out string moduleId, out string hwCompId, out string version,
              out string phsBusAddress, out string modelNo, out string ipSlot, out string boardType,
              out string elementName, out bool piggyBackModuleFlag, out bool inventoryEntryValid)
        {
            piggyBackModuleFlag = false;
            moduleId = "";
            modelNo = "";
            hwCompId = "";
            version = "";
            phsBusAddress = "";
            ipSlot = "";
            boardType = "";
            elementName = "";
            inventoryEntryValid = false;
            IHardwareProperty updateElementCurrentProperty = null;

            try
            {
                // UiId becomes moduleId; the numeric tests below parse it and end in their catch
                // when it is empty or not a number.
                updateElementCurrentProperty = updateElement.GetProperty("UiId");
                if (updateElementCurrentProperty != null)
                {
                    moduleId = updateElementCurrentProperty.ToString();
                }
            }
            catch
            {
                // moduleId remains empty
            }

            try
            {
                // These two module IDs mark a piggyback module; any other ID, or a non-numeric
                // one, leaves the flag false.
                if (Convert.ToUInt32(moduleId) == 16425u
                    || Convert.ToUInt32(moduleId) == 12575u)
                {

                    piggyBackModuleFlag = true;
                }
            }
            catch { }

            try
            {
                updateElementCurrentProperty = updateElement.GetProperty("UiHwCompatibilityId");
                if (updateElementCurrentProperty != null)
                {
                    hwCompId = updateElementCurrentProperty.ToString();
                }
            }
            catch
            {
                // hwCompId remains empty
            }

            UInt32 uiAddress;
            try
            {
                updateElementCurrentProperty = updateElement.GetProperty("UiVersion");
                if (updateElementCurrentProperty != null)
                {
                    // Piggyback versions are a packed integer whose bits 16–23, 8–15 and 0–7
                    // become the three dotted parts. For example, 66051 (0x010203) gives 1.2.3; if
                    // parsing fails, the raw text is kept.
                    if (piggyBackModuleFlag)
                    {
                        try
                        {
                            UInt32 versionToSplit = Convert.ToUInt32(updateElementCurrentProperty.ToString());
                            version = ((versionToSplit >> 16) & 0xFF).ToString() + "." +
                                      ((versionToSplit >> 8) & 0xFF).ToString() + "." +
                                      ((versionToSplit >> 0) & 0xFF).ToString();
                        }
                        catch
                        {
                            version = updateElementCurrentProperty.ToString();
                        }
                    }
                    else
                    {
                        version = updateElementCurrentProperty.ToString();
                    }
                }
            }
            catch
            {
                // version remains empty
            }

            try
            {
                updateElementCurrentProperty = updateElement.GetProperty("UiValid");
                // The entry is valid when UiValid reads 1, and is always valid for piggyback
                // modules. If the read throws, the entry stays invalid, even for a piggyback
                // module.
                if (updateElementCurrentProperty != null && updateElementCurrentProperty.ToString().Equals("1"))
                {
                    inventoryEntryValid = true;
                }

                if (piggyBackModuleFlag)
                {
                    inventoryEntryValid = true;
                }
            }
            catch
            {
                // unused property, inventory entry is treated as invalid and will not be added the interface information
            }

            try
            {
                // For this module ID, an inactive element (UiActive reads 0) reports version 0.0.0
                // regardless of UiVersion.
                if (Convert.ToUInt32(moduleId) == 16425u)
                {
                    updateElementCurrentProperty = updateElement.GetProperty("UiActive");
                    if (updateElementCurrentProperty != null && updateElementCurrentProperty.ToString().Equals("0"))
                    {
                        version = "0.0.0";
                    }
                }
            }
            catch
            {
            }

            // uiAddress starts at 0, so ipSlot below becomes 0 when UiAddress is missing or
            // unreadable.
            uiAddress = 0;
            try
            {
                updateElementCurrentProperty = updateElement.GetProperty("UiAddress");
                if (updateElementCurrentProperty != null)
                {
                    uiAddress = Convert.ToUInt32(updateElementCurrentProperty.ToString());
                    // The low 16 bits are the bus address. UiAddress 196613 (0x00030005) gives
                    // phsBusAddress 5 and, for a piggyback module, ipSlot 3.
                    phsBusAddress = (uiAddress & 0xFFFF).ToString();
                }
            }
            catch
            {
                // phsBusAddress remains empty
            }

            try
            {
                updateElementCurrentProperty = updateElement.GetProperty("UiName");
                if (updateElementCurrentProperty != null)
                {
                    elementName = updateElementCurrentProperty.ToString();
                }
            }
            catch
            {
                // elementName remains empty
            }

            // The IP slot and model number are filled only for piggyback modules.
            if (piggyBackModuleFlag)
            {
                ipSlot = (uiAddress >> 16).ToString();

                try
                {
                    updateElementCurrentProperty = updateElement.GetProperty("UiTypeId");
                    if (updateElementCurrentProperty != null)
                    {
                        modelNo = updateElementCurrentProperty.ToString();
                    }
                }
                catch
                {
                    // modelNo remains empty
                }
            }

            try
            {
                updateElementCurrentProperty = updateElement.GetProperty("UiBoardType");
                if (updateElementCurrentProperty != null)
                {
                    boardType = updateElementCurrentProperty.ToString();

                    // Board type DS1302 and module ID 12548 are never left invalid; such entries
                    // become valid with version 0.0.0. When the board type differs and moduleId is
                    // not numeric, the parse throws, but boardType has already been set.
                    if (boardType.Equals("DS1302") || Convert.ToUInt32(moduleId) == 12548u)
                    {
                        if (!inventoryEntryValid)
                        {
                            inventoryEntryValid = true;
                            version = "0.0.0";
                        }
                    }
                }
            }
            catch
            {
                // boardType remains empty
            }
        }

        /// <summary>
        /// Has the platform check its connection and read its information again, where it can.
        /// </summary>
        internal static void RefreshInventory(IPlatformManagementCoordinator pmCoordinator, IPlatformInformation platform)
        {
            (platform as IAdvancedPlatformVerification)?.Verify(pmCoordinator);
        }

        /// <summary>
        /// Looks for a registered platform by name, ignoring case. Failing that, it scans recent
        /// hardware entries in order. For an Ethernet match of type Pfp1003 or Unspecified it
        /// refreshes the platform list, looks again and stops. For any other name match it
        /// registers the entry, moving on to the next entry if registration returns null. The
        /// result goes to registeredPlatform, which is null when nothing is found; the return value
        /// is always 0.
        /// </summary>
        internal static UInt32 GetRegisteredPlatform(IPlatformManagementCoordinator pmCoordinator, string platformName, ref IPlatformObjectBase registeredPlatform)
        {
            IPlatformObjectBase registeredPlatformTemp = null;
            IPlatformObjectBase platformAccess = null;
            IPlatformManagementAccess pmaccess = pmCoordinator as IPlatformManagementAccess;

            platformAccess = GetPlatformFromRegisteredCollection(pmCoordinator, platformName);
            if (platformAccess == null)
            {
                // Duplicates are kept, so a later entry with the same name gets its own attempt
                // when registering an earlier one returns null.
                foreach (var prinfo in ((IPlatformObjectManager2)pmCoordinator.PlatformObjectManager).PlatformRegisterInfoServer.RecentHardware.GetItems(types: null, removeDuplicates: false))
                {
                    if (platformName.Equals(prinfo.Name, StringComparison.CurrentCultureIgnoreCase) && prinfo.ConnectionType == PfmInterfaceConnectionType.Ethernet)
                    {
                        if (prinfo.PlatformType == PfmPlatformType.Pfp1003.ToString() || prinfo.PlatformType == PfmPlatformType.Unspecified.ToString())
                        {
                            // After the refresh, the result of the second lookup is used as is,
                            // even if it is still null, because the loop stops here.
                            pmaccess.RefreshPlatforms();
                            platformAccess = GetPlatformFromRegisteredCollection(pmCoordinator, platformName);
                            break;
                        }
                    }
                    if (platformName.Equals(prinfo.Name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        ICommonPlatform platform = pmaccess.RegisterPlatform(prinfo);
                        if (platform != null)
                        {
                            platformAccess = platform as IPlatformObjectBase;
                            break;
                        }
                    }
                }
            }

            if (platformAccess != null)
            {
                registeredPlatformTemp = platformAccess;
            }
            else
            {
                registeredPlatformTemp = null;
            }

            // registeredPlatform is overwritten in every case, with null when no platform was
            // found.
            registeredPlatform = registeredPlatformTemp;
            return 0;
        }

        /// <summary>
        /// Searches the registered platforms by PoName, ignoring case under the current culture.
        /// The first match wins, and null means none matched.
        /// </summary>
        private static IPlatformObjectBase GetPlatformFromRegisteredCollection(IPlatformManagementCoordinator pmCoordinator, string PlatformName)
        {
            IPlatformObjectBase registeredPlatform = null;

            foreach (IPlatformObjectBase pBase in (pmCoordinator as IPlatformManagementAccess).RegisteredPlatforms)
            {
                if (pBase.PoName.Equals(PlatformName, StringComparison.CurrentCultureIgnoreCase))
                {
                    registeredPlatform = pBase;
                    break;
                }
            }
            return registeredPlatform;
        }

        /// <summary>
        /// Cuts the display name at "(IP:", so "Name (IP:x)" becomes "Name " with its trailing
        /// space kept. A name without the marker is returned whole, and the default is returned
        /// only if reading the display name throws.
        /// </summary>
        private static string GetPlatformNameWithoutIP(IPlatformObjectBase platform, string defaultPlatformName)
        {
            string platformName = defaultPlatformName;

            try
            {
                string platformDisplayName = platform.PoDisplayName;
                int substrIndex = platformDisplayName.IndexOf("(IP:", 0);
                if (substrIndex != -1)
                {
                    platformName = platformDisplayName.Substring(0, substrIndex);
                }
                else
                {
                    platformName = platformDisplayName;
                }
            }
            catch
            {
            }
            return platformName;
        }
    }
}
