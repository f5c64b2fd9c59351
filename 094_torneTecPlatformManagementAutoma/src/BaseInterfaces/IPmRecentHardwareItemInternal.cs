using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// It is the source for the generated IPmRecentHardwareItem interface; every member is
    /// read-only, so entries are changed only through the configuration collection.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmRecentHardwareItem Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRecentHardwareItem", ComInterfaceType.InterfaceIsIDispatch)]
    internal interface IPmRecentHardwareItemInternal
    {
        /// <summary>
        /// Returns the active flag.
        /// </summary>
        /// <returns>Returns the active flag.</returns>
        bool Active
        {
            // The flag is set through Activate and Deactivate on the recent platform
            // configuration, not on the item.
            [System.ComponentModel.Description("Returns the active flag.")]
            get;
        }

        /// <summary>
        /// Returns the connection type.
        /// </summary>
        /// <returns>Returns the connection type.</returns>
        InterfaceConnectionType ConnectionType
        {
            // Items with different connection types sit together in one collection, so this tells
            // them apart.
            [System.ComponentModel.Description("Returns the connection type.")]
            get;
        }

        /// <summary>
        /// Returns the type of the platform.
        /// </summary>
        /// <returns>Returns the type of the platform.</returns>
        string PlatformType
        {
            // The platform type is given as a string here, not the PlatformType enum that the
            // platform interfaces use.
            [System.ComponentModel.Description("Returns the type of the platform.")]
            get;
        }

        /// <summary>
        /// Returns the serial number.
        /// </summary>
        /// <returns>Returns the serial number.</returns>
        string SerialNumber
        {
            // Unlike IPmBaseIOPlatform.SerialNumber this is a string, so it can hold serials that
            // are not numeric.
            [System.ComponentModel.Description("Returns the serial number.")]
            get;
        }

        /// <summary>
        /// Returns the platform's unique name.
        /// </summary>
        /// <returns>Returns the platform's unique name.</returns>
        string UniqueName
        {
            [System.ComponentModel.Description("Returns the platform's unique name.")]
            get;
        }

        /// <summary>
        /// Returns the children collection.
        /// </summary>
        /// <returns>Returns the children collection.</returns>
        IPmRecentHardwareItemCollection Children
        {
            // Items form a tree: each item holds a collection of the same type, so walking the
            // whole set needs recursion.
            [System.ComponentModel.Description("Returns the children collection.")]
            get;
        }

        /// <summary>
        /// Returns the MACAddress.
        /// </summary>
        /// <returns>Returns the MACAddress.</returns>
        string MACAddress
        {
            // It is a string with no enforced format; the layout comes from the implementation.
            [System.ComponentModel.Description("Returns the MACAddress.")]
            get;
        }

        /// <summary>
        /// Returns the IPAddress.
        /// </summary>
        /// <returns>Returns the IPAddress.</returns>
        string IPAddress
        {
            // Like MACAddress, this is free text, so validation is the caller's job.
            [System.ComponentModel.Description("Returns the IPAddress.")]
            get;
        }
    }
}
