/*
 * A COM dispatch interface over a collection of register information entries that offers lookup,
 * enumeration, a count, and removal of one entry or all of them. Each member names
 * IPmRegisterInfosInternal as its origin through MethodOriginAttribute. The interface has no add
 * member, so through it entries can only leave the collection.
 */
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation.BaseInterfaces;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRegisterInfosInternal Interface
    /// </summary>
    [ComVisible(true), GuidAttribute("802d1795-1bb9-4c3f-938a-f9342b99b1c8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("IPmRegisterInfosInternal Interface")]
    public interface IPmRegisterInfos
    {
        [MethodOriginAttribute(typeof(IPmRegisterInfosInternal))]
        [Description("Checks whether register information exists in the register information collection.")]
        bool Contains(object Index);

        [MethodOriginAttribute(typeof(IPmRegisterInfosInternal))]
        [Description("Returns an enumerator for the register infos collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Item returns an untyped object marshaled as IDispatch, so the caller learns the entry's
        /// concrete kind only from the object it gets back.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRegisterInfosInternal))]
        [Description("Returns the register information from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(object Index);

        [MethodOriginAttribute(typeof(IPmRegisterInfosInternal))]
        [Description("Removes register information from the collection.")]
        void Remove(object Index);

        /// <summary>
        /// RemoveAll returns a bool, while Remove for a single entry returns nothing, so only the
        /// bulk removal gives the caller a result to check.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRegisterInfosInternal))]
        [Description("Removes all register information from the collection.")]
        bool RemoveAll();

        [MethodOriginAttribute(typeof(IPmRegisterInfosInternal))]
        int Count { [Description("Returns the number of members in the collection.")] get; }

    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
