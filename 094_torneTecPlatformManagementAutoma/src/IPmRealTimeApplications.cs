/*
 * Two matching collection interfaces for controllable real-time applications: a public COM
 * dispatch interface with a fixed GUID, and an internal one that ComVisible(false) hides from COM.
 * Each member of the public interface carries MethodOriginAttribute naming
 * IPmRealTimeApplicationsInternal, and the internal interface's InterfaceDeclaration attribute
 * names IPmRealTimeApplications, so each one points at the other. Both declare the same four
 * members with the same signatures: an enumerator, lookup by index, a name test and a count.
 */
using torneTec.Common.Types.InterfaceGenerator;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573
    /// <summary>
    /// IPmRealTimeApplicationsInternal Interface
    /// </summary>
    [ComVisible(true), GuidAttribute("bad556db-3572-4e4d-ba3f-a4f44b562dee"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("IPmRealTimeApplicationsInternal Interface")]
    public interface IPmRealTimeApplications
    {
        [MethodOriginAttribute(typeof(IPmRealTimeApplicationsInternal))]
        [Description("Returns an enumerator for the realtime applications.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Item takes an untyped index object and yields an IPmControllableRealTimeApplication,
        /// whereas Contains is declared only for a name string.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRealTimeApplicationsInternal))]
        [Description("Returns a real-time application from the collection.")]
        IPmControllableRealTimeApplication Item(object Index);

        [MethodOriginAttribute(typeof(IPmRealTimeApplicationsInternal))]
        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(string RTAppName);

        [MethodOriginAttribute(typeof(IPmRealTimeApplicationsInternal))]
        int Count { [Description("Returns the number of real-time applications in the collection.")] get; }

    }

    /// <summary>
    /// IPmRealTimeApplicationsInternal Interface
    /// </summary>
    [ComVisible(false), InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRealTimeApplications", ComInterfaceType.InterfaceIsIDispatch), Description("IPmRealTimeApplicationsInternal Interface")]
    public interface IPmRealTimeApplicationsInternal
    {
        /// <summary>
        /// The internal copy carries no MethodOriginAttribute, and its members mirror the public
        /// interface above one for one, so changing a signature in one leaves the two out of step
        /// unless the other is changed too.
        /// </summary>
        [Description("Returns an enumerator for the realtime applications.")]
        IEnumerator GetEnumerator();

        [Description("Returns a real-time application from the collection.")]
        IPmControllableRealTimeApplication Item(object Index);

        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(string RTAppName);

        int Count { [Description("Returns the number of real-time applications in the collection.")] get; }

    }
#pragma warning restore CS1591, CS1572, CS1573
}
