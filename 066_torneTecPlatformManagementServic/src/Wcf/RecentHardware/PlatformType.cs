/*
 * Holds string constants for platform type names; each value is the same text as its field name.
 */
namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    /// <summary>
    /// Only constants, no instance members.
    /// </summary>
    internal sealed class PlatformType
    {
        internal const string MultiProcessor = "MultiProcessor";
        internal const string DS1005 = "DS1005";
        internal const string DS1006 = "DS1006";
        internal const string MABX = "MABX";
        internal const string DS1103 = "DS1103";
        internal const string DS1104 = "DS1104";
        internal const string SCALEXIO = "SCALEXIO";
        internal const string VEOS = "VEOS";
        internal const string DS1007 = "DS1007";
    }
}
