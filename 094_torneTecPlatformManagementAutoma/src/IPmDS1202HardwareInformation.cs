namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    ///<summary>
    /// Interface to access the DS1202 hardware information.
    ///</summary>
    [Description("Interface to access the DS1202 hardware information.")]
    [Guid("d1efe181-d7ce-495d-bc6d-c38b7d361aeb")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1202HardwareInformation {

        ///<summary>
        /// Returns the product version of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardHardwareInformationInternal))]
        string ProductVersion {
            // ProductVersion is returned as a string.
            [Description("Gets the product version of the processor board hardware.")]
            get;
        }

        ///<summary>
        /// Returns the frequency of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardHardwareInformationInternal))]
        double Frequency {
            // Frequency is a double with no unit stated.
            [Description("Gets the frequency of the processor board hardware.")]
            get;
        }

        ///<summary>
        /// Returns the CPU of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardHardwareInformationInternal))]
        string CPU {
            // CPU is a type description held in a string.
            [Description("Gets the CPU type of the processor board hardware.")]
            get;
        }

        ///<summary>
        /// Returns the amount of RAM of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardHardwareInformationInternal))]
        int RAMSize { get; }

        ///<summary>
        /// Returns the size of the flash drive of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardHardwareInformationInternal))]
        long FlashDriveSize {
            // FlashDriveSize is a long, so it can exceed the int range that RAMSize is limited to.
            [Description("Gets the flash drive size of the processor board hardware.")]
            get;
        }

        ///<summary>
        /// Returns a value indicating whether the hardware is multicore.
        ///</summary>
        [MethodOrigin(typeof(IPmMultiCoreHardwareInformationInternal))]
        bool IsMultiCoreHardware {
            // This member and NumberOfAvailableCores come from the multicore internal interface,
            // not the board interface.
            [Description("Gets a value indicating whether the hardware is multicore.")]
            get;
        }

        ///<summary>
        /// Returns the number of available cores.
        ///</summary>
        [MethodOrigin(typeof(IPmMultiCoreHardwareInformationInternal))]
        int NumberOfAvailableCores {
            // NumberOfAvailableCores is an int, and the contract does not relate it to
            // IsMultiCoreHardware.
            [Description("Gets the number of available cores.")]
            get;
        }
    }
}
