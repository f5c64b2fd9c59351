namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    ///<summary>
    /// Interface to access the DS1202 identification information.
    ///</summary>
    [Description("Interface to access the DS1202 identification information.")]
    [Guid("4714ea3a-01ec-486a-b0f4-daf8040a5fba")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1202IdentificationInformation {

        ///<summary>
        /// Returns the board type of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardIdentificationInformationInternal))]
        string BoardType {
            // BoardType is a string rather than the PlatformType enum.
            [Description("Gets the board type of the processor board hardware.")]
            get;
        }

        ///<summary>
        /// Returns the serial number of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardIdentificationInformationInternal))]
        int SerialNumber {
            // SerialNumber is a 32-bit int.
            [Description("Gets the serial number of the processor board hardware.")]
            get;
        }

        ///<summary>
        /// Returns the IP address of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardIdentificationInformationInternal))]
        string IPAddress {
            // IPAddress is returned as text.
            [Description("Gets the IP address of the processor board hardware.")]
            get;
        }

        ///<summary>
        /// Returns the MAC address of the DS1202 board hardware.
        ///</summary>
        [MethodOrigin(typeof(IPmHybridProcessorBoardIdentificationInformationInternal))]
        string MACAddress {
            // MACAddress is returned as text, and no format is fixed for it.
            [Description("Gets the MAC address of the processor board hardware.")]
            get;
        }
    }
}
