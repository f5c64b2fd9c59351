/*
 * Declares the smallest registered-platform COM interface here. Besides the four base members
 * shared by every registered platform, it exposes only MAPort. With no loading, flash or property
 * members, all platform-specific work goes through the object MAPort returns.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Automation.BaseTypes;
using torneTec.PlatformManagement.Automation.Internal;
namespace torneTec.PlatformManagement.Automation
{
    [Description("IPmRegisteredXILAPIMAPortPlatformInternal Interface")]
    [ComVisible(true)]
    [Guid("fe9df37c-0098-4656-97ee-d12a7fb84d51")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmRegisteredXILAPIMAPortPlatform
    {
        /// <summary>
        /// Read-only; the interface offers no way to replace the port object.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisteredXILAPIMAPortPlatformInternal))]
        IPmXILAPIMAPort MAPort { [Description("Returns the access to model access port.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        string DisplayName { [Description("Gets the name of the platform, including type information, as shown in the navigator.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        bool IsAssignable { [Description("Gets a value indicating whether the platform is assignable.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        PlatformType Type { [Description("Gets the type of the platform.")] get; }

        [MethodOrigin(typeof(IPmSimpleBasePlatform2))]
        string UniqueName { [Description("Gets the name of the platform used in the Platform Manager.")] get; }
    }
}
