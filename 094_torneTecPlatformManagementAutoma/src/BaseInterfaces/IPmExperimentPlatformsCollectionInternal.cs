using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPmPlatformsSmartExtensionInternal Interface
    /// </summary>
    [ComVisible(false)]
    [BaseInterfaces(new string[] { "IPmPlatformsCollectionInternal" })]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmExperimentPlatformsCollection", ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmPlatformsSmartExtensionInternal Interface")]
    public interface IPmExperimentPlatformsCollectionInternal
    {
        /// <summary>
        /// Renames an existing platform/device..
        /// </summary>
        /// <param name="Index">Identifier of the platform to be renamed (its name or its index within the collection).</param>
        /// <param name="NewPlatformName">New name of the platform (as shown in the navigator).</param>
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Renames an existing platform/device..")]
        void Rename(object Index, string NewPlatformName);
    }
}
