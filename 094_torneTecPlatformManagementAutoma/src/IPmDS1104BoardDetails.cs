namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IPmDS1104BoardDetailsInternal Interface
    /// </summary>
    [Description("IPmDS1104BoardDetailsInternal Interface")]
    [Guid("e2daebe5-b589-4cee-bcb9-3149edd483f1")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1104BoardDetails {

        ///<summary>
        /// Returns the board version of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104BoardDetailsInternal))]
        string BoardVersion {
            // BoardVersion is a string, so callers should not expect to parse it as a number.
            [Description("Returns the board version of the hardware.")]
            get;
        }

        ///<summary>
        /// Returns the bus frequency of the harware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104BoardDetailsInternal))]
        double BusFrequency {
            // BusFrequency is a double, and the contract states no unit for it.
            [Description("Returns the bus frequency of the hardware.")]
            get;
        }

        ///<summary>
        /// Returns the processor frequency of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104BoardDetailsInternal))]
        double ProcessorFrequency {
            // ProcessorFrequency is also a double with no unit stated.
            [Description("Returns the processor frequency of the hardware.")]
            get;
        }

        ///<summary>
        /// Returns the processor state of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104BoardDetailsInternal))]
        ProcessorState ProcessorState {
            // This uses the same ProcessorState enum as SlaveProcessorState.
            [Description("Returns the processor state of the hardware.")]
            get;
        }

        ///<summary>
        /// Returns the processor type of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104BoardDetailsInternal))]
        string ProcessorType {
            // ProcessorType is free text rather than an enum.
            [Description("Returns the processor type of the hardware.")]
            get;
        }

        ///<summary>
        /// Returns the serial number of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104BoardDetailsInternal))]
        int SerialNumber {
            // SerialNumber is a 32-bit int here, and the DS1202 identification interface uses the
            // same type.
            [Description("Returns the serial number of the hardware.")]
            get;
        }

        ///<summary>
        /// Returns the slave processor state of the hardware
        ///</summary>
        [MethodOrigin(typeof(IPmDS1104BoardDetailsInternal))]
        ProcessorState SlaveProcessorState {
            // The slave processor state is reported separately from the main ProcessorState.
            [Description("Returns the slave processor state of the hardware.")]
            get;
        }
    }
}
