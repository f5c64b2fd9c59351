using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.PlatformManagement.FwManagerCmd.DataForCustomerUpdate;
using torneTec.InterfaceDefinitions.Common;

namespace torneTec.PlatformManagement.FwManagerCmd.FwMgrCmdCmds
{
    internal class CmdView
    {
        internal void GetTabDataListCmdTool(List<TabCmdTool> tabDataList, RheinInformationModel rheinInformationModel, CommandOptions commandOptions)
        {
            TabCmdTool currentTabCmdTool;
            string serialNumber;
            string platformHandlingTypeString;

            bool productPlatformTypeChecked = false;

            // The product type counts as known only for a model that was read (processed or
            // discarded due to conflict) and only when the user gave no platform type.
            if (rheinInformationModel != null && (rheinInformationModel.StatusPackageReadIn == BootFirmwareReadInInfo.Processed || rheinInformationModel.StatusPackageReadIn == BootFirmwareReadInInfo.DiscardedDueToConflict) &&
                (!commandOptions.PlatformTypeSet))
            {
                productPlatformTypeChecked = rheinInformationModel.GetProductPlatformType() != DsProductPlatformType.None;
            }

            // No row is added when there is no model, or the archive is requested, and neither a
            // known product type nor a user platform type is available.
            if (!((rheinInformationModel == null || commandOptions.AttribArchive) && (!productPlatformTypeChecked && !commandOptions.PlatformTypeSet)))
            {
                currentTabCmdTool = new TabCmdTool();

                if (rheinInformationModel != null && rheinInformationModel.IsInPackageMode)
                {
                    // A package-mode model gives a row when its product type is known without
                    // arcselect, or when arcselect is set and the model already has a path.
                    if ((productPlatformTypeChecked && !commandOptions.AttribArcSelect) ||
                        (commandOptions.AttribArcSelect && !string.IsNullOrEmpty(rheinInformationModel.RheinPath)))
                    {
                        EvaluateModel(rheinInformationModel, commandOptions.AttribArcSelect, commandOptions.AttribArchive, commandOptions.AttribHardware, out platformHandlingTypeString, out serialNumber);

                        currentTabCmdTool.Choice = platformHandlingTypeString;
                        currentTabCmdTool.ArchiveOrNumber = serialNumber;

                        if (commandOptions.AttribArcSelect && !string.IsNullOrEmpty(rheinInformationModel.RheinPath))
                        {
                            currentTabCmdTool.FileName = rheinInformationModel.RheinPath;
                        }
                        else
                        {
                            currentTabCmdTool.FileName = commandOptions.ArchiveFileName;
                        }

                        // A missing platform name is shown as "Unknown" instead of an empty cell.
                        currentTabCmdTool.Platform = string.IsNullOrEmpty(rheinInformationModel.RheinDsPlatformName) ? "Unknown": rheinInformationModel.RheinDsPlatformName;

                        tabDataList.Add(currentTabCmdTool);
                    }
                }
                else if (commandOptions.PlatformTypeSet)
                {
                    if (commandOptions.AttribHardware)
                    {
                        // The exact, case-sensitive match relies on CommandOptionsCheck having
                        // uppercased the platform type; every type other than DS1104 shows the
                        // port address in this column.
                        if (commandOptions.PlatformType.Equals("DS1104"))
                        {
                            serialNumber = commandOptions.SerialNumber;
                        }
                        else
                        {
                            serialNumber = commandOptions.PortAddress;
                        }

                        currentTabCmdTool.ArchiveOrNumber = serialNumber;
                        currentTabCmdTool.Platform = commandOptions.PlatformType;
                        currentTabCmdTool.Choice = "H";
                    }

                    if (commandOptions.AttribArchive)
                    {
                        // Appends to whatever is there: hardware and archive give "HA", and
                        // archive alone gives "A", since concatenating a null string yields just
                        // "A".
                        currentTabCmdTool.Choice = currentTabCmdTool.Choice + "A";
                        currentTabCmdTool.FileName = commandOptions.ArchiveFileName;
                    }

                    tabDataList.Add(currentTabCmdTool);
                }
            }
        }

        /// <summary>
        /// Derives the Choice letters and the number column from the model. An unread model gives
        /// "I" and "Invalid". Otherwise the platform id text is used, and "H" is set for the listed
        /// product types when arcselect or hardware is on. Unlisted types get no letter. An "A" is
        /// appended last when the archive is requested, for example "HA" for SCALEXIO with hardware
        /// and archive, or "IA" for an unread model.
        /// </summary>
        private void EvaluateModel(RheinInformationModel rheinInformationModel, bool attribArchSelect, bool attribArchive, bool attribHardware, out string platformHandlingTypeString, out string serialNumber)
        {
            DsPlatformId dsPlatformId = rheinInformationModel.RheinDsPlatformId;
            platformHandlingTypeString = "";

            if (rheinInformationModel.StatusPackageReadIn != BootFirmwareReadInInfo.Processed && rheinInformationModel.StatusPackageReadIn != BootFirmwareReadInInfo.DiscardedDueToConflict)
            {
                platformHandlingTypeString = "I";
                serialNumber = "Invalid";
            }
            else
            {
                // The number column defaults to the platform id's text form; for MABX it can be
                // replaced by the IP address below.
                serialNumber = dsPlatformId.ToString();
                DsProductPlatformType productPlatformType = rheinInformationModel.GetProductPlatformType();

                if (productPlatformType == DsProductPlatformType.DS1104 || productPlatformType == DsProductPlatformType.DS1103)
                {
                    if (attribArchSelect || attribHardware)
                    {
                        platformHandlingTypeString = "H";
                    }
                }
                else if (productPlatformType == DsProductPlatformType.MABX)
                {
                    if (attribHardware && dsPlatformId != null)
                    {
                        // A MABX product type is taken to carry a MABX_Platform_PlatformId; the IP
                        // address replaces the id text only when hardware is requested and the
                        // address is not empty.
                        MABX_Platform_PlatformId currentMabxPlatformId = (MABX_Platform_PlatformId)dsPlatformId;

                        if (!string.IsNullOrEmpty(currentMabxPlatformId.IpAddress))
                        {
                            serialNumber = currentMabxPlatformId.IpAddress; // tool shows IP address, if Platform Id does not contain a Serial Number
                        }
                    }

                    platformHandlingTypeString = GetPlatformHandlingTypeString(attribArchSelect, attribHardware);
                }
                else if (productPlatformType == DsProductPlatformType.DS1006)
                {
                    platformHandlingTypeString = GetPlatformHandlingTypeString(attribArchSelect, attribHardware);
                }
                else if (productPlatformType == DsProductPlatformType.DS1202)
                {
                    platformHandlingTypeString = GetPlatformHandlingTypeString(attribArchSelect, attribHardware);
                }
                else if (productPlatformType == DsProductPlatformType.SCALEXIO)
                {
                    platformHandlingTypeString = GetPlatformHandlingTypeString(attribArchSelect, attribHardware);
                }
                else if (productPlatformType == DsProductPlatformType.DS1203)
                {
                    platformHandlingTypeString = GetPlatformHandlingTypeString(attribArchSelect, attribHardware);
                }
            }

            if (attribArchive && !platformHandlingTypeString.Contains('A'))
            {
                platformHandlingTypeString += "A";
            }
        }

        /// <summary>
        /// Gives "H" when arcselect or hardware is set, and an empty string otherwise.
        /// </summary>
        private string GetPlatformHandlingTypeString(bool arcSelect, bool hardware)
        {
            string platformHandlingTypeString = "";

            if (arcSelect || hardware)
            {
                platformHandlingTypeString = "H";
            }

            return platformHandlingTypeString;
        }

        internal void PrintPlatformArchiveFileList(List<TabCmdTool> tabDataList, CommandOptions commandOptions)
        {
            PrintPlatformHardwareAndArchiveFileList(tabDataList, commandOptions.AttribArchive, commandOptions.AttribHardware, commandOptions.CmdSupportInfo, commandOptions.AttribArcSelect);
        }

        /// <summary>
        /// Prints the rows as a table and sets the success exit code; the output depends only on
        /// tabDataList.
        /// </summary>
        private void PrintPlatformHardwareAndArchiveFileList(List<TabCmdTool> tabDataList, bool attribArchive, bool attribHardware, bool cmdBoardInfo, bool arcSelect)
        {
            ConsoleOutput.stdOutputTable(tabDataList);

            Environment.ExitCode = ConsoleOutput.EXIT_CODE_SUCCESS;
        }
    }
}
