/*
 * A non-COM-visible interface for a countable, enumerable collection of application parts that can
 * be looked up by an index object or tested by name. Its InterfaceDeclaration attribute names
 * IPmApplicationParts in the Automation namespace as a dispatch interface, which differs from this
 * interface's own name.
 */
using torneTec.Common.Types.InterfaceGenerator;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573

    /// <summary>
    /// IPmRealTimeApplicationPartsInternal Interface
    /// </summary>
    [ComVisible(false), InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmApplicationParts", ComInterfaceType.InterfaceIsIDispatch), Description("IPmRealTimeApplicationPartsInternal Interface")]
    public interface IPmRealTimeApplicationPartsInternal
    {
        [Description("Returns an enumerator for the realtime applications.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Item accepts an untyped index object and returns an IPmApplicationPart, while Contains
        /// is declared only for a name string.
        /// </summary>
        [Description("Returns a real-time application from the collection.")]
        IPmApplicationPart Item(object Index);

        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(string RTAppName);

        int Count { [Description("Returns the number of real-time applications in the collection.")] get; }

    }
#pragma warning restore CS1591, CS1572, CS1573
}
