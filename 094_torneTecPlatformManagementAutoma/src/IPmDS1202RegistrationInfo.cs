namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    ///<summary>
    /// Interface to access the DS1202 registration information.
    ///</summary>
    [Description("Interface to access the DS1202 registration information.")]
    [Guid("139ca384-7576-4ea4-8af8-199dd5e7ac9e")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1202RegistrationInfo {

        ///<summary>
        /// Returns the registration information object.
        ///</summary>
        [MethodOrigin(typeof(IPmDS1202RegistrationInfoInternal))]
        IPmProcessingUnitRegisterInfos RegistrationInfos { get; }

        /// <summary>
        /// Returns the type of the platform.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisterInfoBase))]
        PlatformType Type {
            // Type comes from IPmRegisterInfoBase, not from the DS1202 internal interface.
            [Description("Returns the type of the platform.")]
            get;
        }

        /// <summary>
        /// Gets the custom platform, processing unit or processor board name.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisterInfoName))]
        string Name {
            // The getter and the setter each carry their own Description.
            [Description("Gets the custom platform, processing unit or processor board name.")]
            get;
            // Name is the only settable member here, and the contract enforces no rule on the new
            // value.
            [Description("Sets the custom platform, processing unit or processor board name.")]
            set;
        }
    }
}
