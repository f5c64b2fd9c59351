/*
 * A COM dispatch interface that reports read-only facts about one real-time application: the path
 * to its file, its name, its property collection and its build time. Every member is marked with
 * MethodOriginAttribute naming IPmRealTimeApplicationBase as its origin, and none of them can be
 * set.
 */
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation.Internal;

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573

    /// <summary>
    /// IPmRealTimeApplicationInternal Interface
    /// </summary>
    [ComVisible(true), GuidAttribute("5339c31a-45b1-4152-b4a4-85ad13dae565"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("IPmRealTimeApplicationInternal Interface")]
    public interface IPmRealTimeApplication
    {
        [MethodOriginAttribute(typeof(IPmRealTimeApplicationBase))]
        string FullPath { get; }
        [MethodOriginAttribute(typeof(IPmRealTimeApplicationBase))]
        string Name { get; }

        /// <summary>
        /// Properties returns an IPmProperties collection instead of fixed members, so
        /// application-specific values are reached by going through that collection.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRealTimeApplicationBase))]
        IPmProperties Properties { [Description("Gets the supported property collection of the realtimeapplication properties.")] get; }

        [MethodOriginAttribute(typeof(IPmRealTimeApplicationBase))]
        System.DateTime BuildDateTime { get; }

    }
#pragma warning restore CS1591, CS1572, CS1573
}
