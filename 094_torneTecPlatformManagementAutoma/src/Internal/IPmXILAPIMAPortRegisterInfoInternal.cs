using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents the registration description for an XIL API model access port.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmXILAPIMAPortRegisterInfo", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [BaseInterfaces("IPmRegisterInfoBase")]
    [Description("IPmXILAPIMAPortRegisterInfoInternal Interface")]
    public interface IPmXILAPIMAPortRegisterInfoInternal
    {
        #region Methods and Properties
        /// <summary>
        /// Property to specify the XIL API model access port implementation that is used for assignment.
        /// </summary>
        IPmXILAPIMAPortImplementation MAPortImplementation { [Description("Property to specify the XIL model access port implementation that is used for assignment.")] get; set; }

        /// <summary>
        /// Returns an IPmXILAPIMAPortImplementations object that you can use to get the available XIL API
        /// model access port implementations.
        /// </summary>
        IPmXILAPIMAPortImplementations AvailableMAPortImplementations { [Description("Returns the available XIL model access port implementations.")] get; }
        #endregion
    }
}
