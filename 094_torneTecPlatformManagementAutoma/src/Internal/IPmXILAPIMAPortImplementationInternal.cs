using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents the XIL API model access port implementation
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmXILAPIMAPortImplementation", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmXILAPIMAPortImplementationInternal interface (XIL API device).")]
    public interface IPmXILAPIMAPortImplementationInternal
    {
        #region Methods and Properties

        /// <summary>
        /// Returns the product name of the XIL API model access port implementation.
        /// </summary>
        string ProductName { [Description("Returns the product name of the XIL API model access port implementation.")] get; }

        /// <summary>
        /// Returns the product version of the XIL API model access port implementation.
        /// </summary>
        string ProductVersion { [Description("Returns the product version of the XIL API model access port implementation.")] get; }

        /// <summary>
        /// Returns the XIL API version of the XIL API model access port implementation.
        /// </summary>
        string Version { [Description("Returns the XIL API version of the XIL API model access port implementation.")] get; }

        /// <summary>
        /// Returns the vendor name of the XIL API model access port implementation.
        /// </summary>
        string VendorName { [Description("Returns the vendor name of the XIL API model access port implementation.")] get; }

        #endregion
    }
}
