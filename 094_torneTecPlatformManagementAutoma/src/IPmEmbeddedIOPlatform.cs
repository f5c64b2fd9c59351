/*
 * Exposes an embedded I/O platform to COM automation clients with its property collection, its I/O
 * platform type and its connected I/O modules. Properties and Type are tagged as coming from
 * IPmEmbeddedIOPlatformInternal. IOModules comes from IPmIOModuleOwningPlatformInternal, which
 * that internal interface lists as its base.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("IPmEmbeddedIOPlatform interface")]
    [ComVisible(true)]
    [Guid("41df1386-f92b-438c-a538-612830793ca9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmEmbeddedIOPlatform
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEmbeddedIOPlatformInternal))]
        IPmProperties Properties
        {
            [Description("Gets the supported property collection of the I/O platform.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEmbeddedIOPlatformInternal))]
        IOPlatformType Type
        {
            [Description("Gets the type of the I/O platform.")]
            get;
        }

        /// <summary>
        /// IOModules is not declared on IPmEmbeddedIOPlatformInternal itself. It is brought in from
        /// the module-owning base interface that the internal interface's BaseInterfacesAttribute
        /// names.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmIOModuleOwningPlatformInternal))]
        IPmIOModules IOModules
        {
            [Description("Gets the connected I/O modules.")]
            get;
        }
    }
}
