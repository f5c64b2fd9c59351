using System;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseTypes
{
    /// <summary>
    /// It matches IPmSimpleBasePlatform except that IsAssignable replaces ConnectionState.
    /// </summary>
    [ComVisible(false)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.ComponentModel.Description("IPmSimpleBasePlatform2 interface.")]
    public interface IPmSimpleBasePlatform2
    {
        /// <summary>
        /// Gets the name of the platform, including type information, as shown in the navigator.
        /// </summary>
        string DisplayName
        {
            [System.ComponentModel.Description("Gets the name of the platform, including type information, as shown in the navigator.")]
            get;
        }

        /// <summary>
        /// Gets a value indicating whether the platform is assignable.
        /// </summary>
        bool IsAssignable
        {
            // This is the same flag as IPmBasePlatform.IsAssignable.
            [System.ComponentModel.Description("Gets a value indicating whether the platform is assignable.")]
            get;
        }

        /// <summary>
        /// Gets the type of the platform.
        /// </summary>
        PlatformType Type
        {
            [System.ComponentModel.Description("Gets the type of the platform.")]
            get;
        }

        /// <summary>
        /// Gets the name of the platform used in the Platform Manager.
        /// </summary>
        string UniqueName
        {
            // UniqueName stays the key shared with IPmSimpleBasePlatform and IPmBasePlatform.
            [System.ComponentModel.Description("Gets the name of the platform used in the Platform Manager.")]
            get;
        }
    }
}
