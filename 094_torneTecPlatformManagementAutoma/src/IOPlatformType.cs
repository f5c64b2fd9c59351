/*
 * Lists the I/O platform types as a COM-visible enumeration of 101 members. Each member carries a
 * LocalizableEnumDescription whose first argument is the key IDS_ENUM_IO_PLATFORM_TYPE_ followed
 * by the member name, and whose other two arguments are the same for every member. No member has
 * an explicit value, so each value is its position in declaration order: Unknown is 0 and equals
 * default(IOPlatformType), DS2001 is 1, and DS6806 is 100. The digits in a name have no bearing on
 * its value, and the list is not sorted, since DS4504 comes after DS5202. COM callers and stored
 * integers see these positional values, so inserting, removing or reordering a member shifts every
 * later value, while appending keeps the existing ones.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.Common.PropertyGrid;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>IOPlatformType enumeration</summary>
    [ComVisible(true)]
    [Description("IOPlatformType enumeration")]
    public enum IOPlatformType
    {
        /// <summary>IOPlatformType_enum Unknown</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_UNKNOWN", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Unknown,
        /// <summary>IOPlatformType_enum DS2001</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2001", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2001,
        /// <summary>IOPlatformType_enum DS2002</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2002", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2002,
        /// <summary>IOPlatformType_enum DS2003</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2003", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2003,
        /// <summary>IOPlatformType_enum DS2004</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2004", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2004,
        /// <summary>IOPlatformType_enum DS2101</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2101", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2101,
        /// <summary>IOPlatformType_enum DS2102</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2102", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2102,
        /// <summary>IOPlatformType_enum DS2103</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2103", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2103,
        /// <summary>IOPlatformType_enum DS2201</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2201", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2201,
        /// <summary>IOPlatformType_enum DS2202</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2202", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2202,
        /// <summary>IOPlatformType_enum DS2210</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2210", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2210,
        /// <summary>IOPlatformType_enum DS2211</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2211", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2211,
        /// <summary>IOPlatformType_enum DS2301</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2301", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2301,
        /// <summary>IOPlatformType_enum DS2302</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2302", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2302,
        /// <summary>IOPlatformType_enum DS2401</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2401", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2401,
        /// <summary>IOPlatformType_enum DS3001</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS3001", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS3001,
        /// <summary>IOPlatformType_enum DS3002</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS3002", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS3002,
        /// <summary>IOPlatformType_enum DS4001</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4001", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4001,
        /// <summary>IOPlatformType_enum DS4002</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4002", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4002,
        /// <summary>IOPlatformType_enum DS4003</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4003", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4003,
        /// <summary>IOPlatformType_enum DS4101</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4101", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4101,
        /// <summary>IOPlatformType_enum DS4110</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4110", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4110,
        /// <summary>IOPlatformType_enum DS4120</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4120", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4120,
        /// <summary>IOPlatformType_enum DS4121</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4121", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4121,
        /// <summary>IOPlatformType_enum DS4201</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4201", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4201,
        /// <summary>IOPlatformType_enum DS4301</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4301", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4301,
        /// <summary>IOPlatformType_enum DS4302</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4302", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4302,
        /// <summary>IOPlatformType_enum DS4330</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4330", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4330,
        /// <summary>IOPlatformType_enum DS4401</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4401", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4401,
        /// <summary>IOPlatformType_enum DS4501</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4501", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4501,
        /// <summary>IOPlatformType_enum DS4502</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4502", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4502,
        /// <summary>IOPlatformType_enum DS4503</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4503", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4503,
        /// <summary>IOPlatformType_enum DS5001</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS5001", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS5001,
        /// <summary>IOPlatformType_enum DS5101</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS5101", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS5101,
        /// <summary>IOPlatformType_enum DS5201</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS5201", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS5201,
        /// <summary>IOPlatformType_enum DS5202</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS5202", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS5202,
        /// <summary>IOPlatformType_enum DS4504</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4504", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4504,
        /// <summary>IOPlatformType_enum DS4505</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4505", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4505,
        /// <summary>IOPlatformType_enum DS4201S</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4201S", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4201S,
        /// <summary>IOPlatformType_enum DS2601</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2601", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2601,
        /// <summary>IOPlatformType_enum DS2621</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2621", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2621,
        /// <summary>IOPlatformType_enum DS2642</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2642", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2642,
        /// <summary>IOPlatformType_enum DS2671</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2671", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2671,
        /// <summary>IOPlatformType_enum DS2901</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2901", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2901,
        /// <summary>IOPlatformType_enum DS5203</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS5203", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS5203,
        /// <summary>IOPlatformType_enum DS4004</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS4004", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS4004,
        /// <summary>IOPlatformType_enum DS802</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS802", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS802,
        /// <summary>IOPlatformType_enum DS2551</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2551", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2551,
        /// <summary>IOPlatformType_enum DS2502</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2502", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2502,
        /// <summary>IOPlatformType_enum DS2672</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2672", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2672,
        /// <summary>IOPlatformType_enum DS2680</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2680", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2680,
        /// <summary>IOPlatformType_enum DS2680RT</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2680RT", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2680RT,
        /// <summary>IOPlatformType_enum DS2907</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2907", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2907,
        /// <summary>IOPlatformType_enum DS2690</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2690", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2690,
        /// <summary>IOPlatformType_enum DS2702</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2702", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2702,
        /// <summary>IOPlatformType_enum DS2703</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2703", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2703,
        /// <summary>IOPlatformType_enum DS2655</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2655", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2655,
        /// <summary>IOPlatformType_enum DS2908</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2908", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2908,
        /// <summary>IOPlatformType_enum DS2656</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS2656", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS2656,
        /// <summary>IOPlatformType_enum DS6301</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6301", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6301,
        /// <summary>IOPlatformType_enum DS6072</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6072", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6072,
        /// <summary>IOPlatformType_enum DS6331</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6331", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6331,
        /// <summary>IOPlatformType_enum DS6332</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6332", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6332,
        /// <summary>IOPlatformType_enum DS6341</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6341", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6341,
        /// <summary>IOPlatformType_enum DS6351</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6351", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6351,
        /// <summary>IOPlatformType_enum DS6411</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6411", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6411,
        /// <summary>IOPlatformType_enum DS6221</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6221", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6221,
        /// <summary>IOPlatformType_enum DS6101</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6101", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6101,
        /// <summary>IOPlatformType_enum DS6201</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6201", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6201,
        /// <summary>IOPlatformType_enum DS6202</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6202", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6202,
        /// <summary>IOPlatformType_enum DS6311</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6311", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6311,
        /// <summary>IOPlatformType_enum DS6071</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6071", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6071,
        /// <summary>IOPlatformType_enum DS6241</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6241", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6241,
        /// <summary>IOPlatformType_enum DS6333</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6333", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6333,
        /// <summary>IOPlatformType_enum DS6334</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6334", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6334,
        /// <summary>IOPlatformType_enum DS6335</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6335", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6335,
        /// <summary>IOPlatformType_enum DS6601</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6601", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6601,
        /// <summary>IOPlatformType_enum DS6602</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6602", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6602,
        /// <summary>IOPlatformType_enum DS6121</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6121", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6121,
        /// <summary>IOPlatformType_enum DS6321</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6321", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6321,
        /// <summary>IOPlatformType_enum DS1511</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS1511", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1511,
        /// <summary>IOPlatformType_enum DS1513</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS1513", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1513,
        /// <summary>IOPlatformType_enum DS1514</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS1514", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1514,
        /// <summary>IOPlatformType_enum DS1521</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS1521", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1521,
        /// <summary>IOPlatformType_enum DS6342</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6342", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6342,
        /// <summary>IOPlatformType_enum DS6651</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6651", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6651,
        /// <summary>IOPlatformType_enum DS6336</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6336", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6336,
        /// <summary>IOPlatformType_enum DS6344</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6344", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6344,
        /// <summary>IOPlatformType_enum DS1522</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS1522", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS1522,
        /// <summary>IOPlatformType_enum DS5488</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS5488", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS5488,
		/// <summary>IOPlatformType_enum DS6242</summary>
		[LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6242", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
		DS6242,
        /// <summary>IOPlatformType_enum DS6365</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6365", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6365,
        /// <summary>IOPlatformType_enum DS5482</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS5482", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS5482,
		/// <summary>IOPlatformType_enum DS6302</summary>
		[LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6302", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
		DS6302,
		/// <summary>IOPlatformType_enum DS6345</summary>
		[LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6345", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
		DS6345,
        /// <summary>IOPlatformType_enum DS6807</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6807", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6807,
        /// <summary>IOPlatformType_enum DS6842</summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6842", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6842,
        /// <summary>
        /// DS6801 gets the value 97 because it is declared right after DS6842, which is 96. The
        /// value comes from this position and not from the 6801 in the name. Moving DS6801 above
        /// DS6842 would swap their two values and break any integer already stored or passed
        /// through COM for either member.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6801", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6801,
        /// <summary>
        /// DS6802 has the value 98. Its key string is a plain literal that matches the member name
        /// by hand. Renaming the member does not change the key, so both have to be edited together
        /// to keep the IDS_ENUM_IO_PLATFORM_TYPE_ plus name pattern that every member here follows.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6802", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6802,
        /// <summary>
        /// DS6805 has the value 99 even though no DS6803 or DS6804 member is declared. Gaps in the
        /// name numbers leave no gaps in the values, so DS6802 is 98 and DS6805 comes right after
        /// it as 99.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6805", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6805,
        /// <summary>
        /// DS6806 is the last member and has the value 100, so the defined values run from 0 to 100
        /// with none missing. A cast such as (IOPlatformType)101 still compiles and gives a value
        /// that matches no member, and Enum.IsDefined returns false for it. A member added after
        /// this line gets 101, and the trailing comma lets it be appended without editing this
        /// line.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_IO_PLATFORM_TYPE_DS6806", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS6806,
    }

}
