using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    [ComVisible(true)]
    [Description("PlatformType enumeration type.")]
    public enum PlatformType
    {
        /// <summary>
        /// System type is MicroAutoBox.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_MABX", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        MABX = 0,

        /// <summary>
        /// System type is a CAN Data Output.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_CAN_DATA_OUTPUT", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        CANDataOutput = 1,

        /// <summary>
        /// System type is GPS/Motion Emulator.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_GME", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        GME = 2,

        /// <summary>
        /// System type is DS1005.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1005", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1005 = 3,

        /// <summary>
        /// System type is XCP on CAN.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_XCP_ON_CAN", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        XCPonCAN = 4,

        /// <summary>
        /// System type is XCP on USB.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_XCP_ON_USB", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        XCPonUSB = 5,

        /// <summary>
        /// System type is CCP.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_CCP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        CCP = 6,

        /// <summary>
        /// System type is GSI.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_GSI", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        GSI = 7,

        /// <summary>
        /// System type is RapidPro.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_RAPID_PRO", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        RapidPro = 8,

        /// <summary>
        /// System type is RapidProIO.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_RAPID_PRO_IO", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        RapidProIO = 9,

        /// <summary>
        /// System type is CAN monitoring.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_CAN_MONITORING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        CANMonitoring = 10,

        /// <summary>
        /// System type is IPETRONIK SIM.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_IPETRONIK_SIM", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        IpetronikSIM = 11,

        /// <summary>
        /// System type is IMC CANSAS.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_IMC_CANSAS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        IMCCansas = 12,

        /// <summary>
        /// System type is CSM ScanMess.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_CSM_SCAN_MESS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        CSMScanMess = 13,

        /// <summary>
        /// System type is Diagnostic.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DIAGNOSTIC", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Diagnostic = 14,

        /// <summary>
        /// System type is DS1103.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1103", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1103 = 15,

        /// <summary>
        /// System type is DS1104.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1104", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1104 = 16,

        /// <summary>
        /// System type is DS1006.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1006", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1006 = 17,

        /// <summary>
        /// System type is Multi-Processor.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_MULTI_PROCESSOR", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        MultiProcessor = 18,

        /// <summary>
        /// System type is LIN monitoring.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_LIN_MONITORING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        LINMonitoring = 19,

        /// <summary>
        /// System type is XCP on Ethernet.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_XCP_ON_ETHERNET", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        XCPonEthernet = 20,

        /// <summary>
        /// System type is XCP on FlexRay.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_XCP_ON_FLEXRAY", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        XCPonFlexRay = 21,

        /// <summary>
        /// System type is SCALEXIO.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS2510", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        SCALEXIO = 22,

        /// <summary>
        /// System type is not in use.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_NOTINUSE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        NotInUse = 23,

        /// <summary>
        /// System type is FlexRay monitoring.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_FLEXRAY_MONITORING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        FlexRayMonitoring = 24,

        /// <summary>
        /// System type is GSI2.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_GSI2", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        GSI2 = 25,

        /// <summary>
        /// System type is VEOS.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_VEOS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VEOS = 26,

        /// <summary>
        /// System type is Diagnostic2.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DIAGNOSTIC2", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Diagnostic2 = 27,

        /// <summary>
        /// System type is Video capturing.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_VIDEO_CAPTURING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VideoCapturing = 28,

        /// <summary>
        /// System type is DS1007.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1007", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1007 = 29,

        /// <summary>
        /// System type is DS1202.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1202", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1202 = 30,

        /// <summary>
        /// System type is XIL API MA-Port.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_XILAPIMAPort", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        XILAPIMAPort = 31,

        /// <summary>
        /// System type is Ethernet monitoring.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_ETHERNET_MONITORING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        EthernetMonitoring = 32,

        /// <summary>
        /// System type is DS1403.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1403", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1403 = 33,

        /// <summary>
        /// System type is GNSS.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_GNSS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        GNSS = 34,

        /// <summary>
        /// System type is DS1203.
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PLATFORM_TYPE_DS1203", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1203 = 35,
    }
}
