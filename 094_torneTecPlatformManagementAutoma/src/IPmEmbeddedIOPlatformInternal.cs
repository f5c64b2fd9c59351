/*
 * Declares the COM-hidden side of the embedded I/O platform: its I/O platform type and its
 * property collection. Its attributes name IPmEmbeddedIOPlatform in this namespace as the
 * IDispatch interface to declare and IPmIOModuleOwningPlatformInternal as its base. The public
 * interface carries these two members plus IOModules from that base.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("IPmEmbeddedIOPlatform interface")]
    [torneTec.Common.Types.InterfaceGenerator.InterfaceDeclarationAttribute("torneTec.PlatformManagement.Automation", "IPmEmbeddedIOPlatform", ComInterfaceType.InterfaceIsIDispatch)]
    [torneTec.Common.Types.InterfaceGenerator.BaseInterfacesAttribute(new string[] {
            "IPmIOModuleOwningPlatformInternal"})]
    [ComVisible(false)]
    public interface IPmEmbeddedIOPlatformInternal
    {
        IOPlatformType Type
        {
            [Description("Gets the type of the I/O platform.")]
            get;
        }

        IPmProperties Properties
        {
            [Description("Gets the supported property collection of the I/O platform.")]
            get;
        }
    }
}
