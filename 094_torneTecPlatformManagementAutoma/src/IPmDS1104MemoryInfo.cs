namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IPmDS1104MemoryInfo Interface
    /// </summary>
    [Description("IPmDS1104MemoryInfo Interface")]
    [Guid("a097f505-a3e5-4ea1-bc7e-34c55d16c6e4")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1104MemoryInfo {

        ///<summary>
        /// Returns the FLASH EEPROM size of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104MemoryInfoInternal))]
        int FlashEPROMSize { get; }

        ///<summary>
        /// Returns the global RAM size of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104MemoryInfoInternal))]
        int GlobalRAMSize { get; }
    }
}
