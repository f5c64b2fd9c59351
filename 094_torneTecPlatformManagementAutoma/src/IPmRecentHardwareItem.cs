/*
 * Two COM dispatch interfaces describe recently seen hardware as a tree. Each item reports
 * read-only identity and connection data and exposes a Children collection, which in turn hands
 * out items of the same type. Every member names its internal counterpart through
 * MethodOriginAttribute. A caller walks the tree by reading Children on an item, then enumerating
 * that collection or calling Item, and repeating this on each child.
 */
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation.BaseInterfaces;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRecentHardwareItem Interface
    /// </summary>
    [ComVisible(true), GuidAttribute("bd67d6e5-cdd6-48b1-9961-c76625fc115d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("IPmRecentHardwareItem Interface")]
    public interface IPmRecentHardwareItem
    {
        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        bool Active { [Description("Returns the active flag.")] get; }

        /// <summary>
        /// Children returns IPmRecentHardwareItemCollection, whose items are again
        /// IPmRecentHardwareItem, so this property is what makes the structure recursive.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        IPmRecentHardwareItemCollection Children { [Description("Returns the children collection.")] get; }

        /// <summary>
        /// ConnectionType uses the InterfaceConnectionType enumeration, the same type that
        /// IPmRegisterInfoConnection exposes as a settable property.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        InterfaceConnectionType ConnectionType { [Description("Returns the connection type.")] get; }

        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        string IPAddress { [Description("Returns the IPAddress.")] get; }

        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        string MACAddress { [Description("Returns the MACAddress.")] get; }

        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        string PlatformType { [Description("Returns the type of the platform.")] get; }

        /// <summary>
        /// SerialNumber is a string here, while IPmRegisterInfoSerialNumber declares its
        /// SerialNumber as an int.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        string SerialNumber { [Description("Returns the serial number.")] get; }

        [MethodOriginAttribute(typeof(IPmRecentHardwareItemInternal))]
        string UniqueName { [Description("Returns the platform's unique name.")] get; }

    }

    /// <summary>
    /// IPmRecentHardwareItemCollection Interface
    /// </summary>
    [ComVisible(true), GuidAttribute("5cd81385-b8fb-4086-a2b2-2f2fd7bd411e"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("IPmRecentHardwareItemCollection Interface")]
    public interface IPmRecentHardwareItemCollection
    {
        /// <summary>
        /// Contains takes an untyped index object rather than a name string.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentHardwareItemCollectionInternal))]
        [Description("Checks whether register information exists in the register information collection.")]
        bool Contains(object Index);

        [MethodOriginAttribute(typeof(IPmRecentHardwareItemCollectionInternal))]
        [Description("Returns an enumerator for the register infos collection.")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The return MarshalAs attribute makes COM callers receive the item as an IDispatch
        /// pointer, so late-bound clients can call its members by name.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentHardwareItemCollectionInternal))]
        [Description("Returns the register information from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        IPmRecentHardwareItem Item(object Index);

        [MethodOriginAttribute(typeof(IPmRecentHardwareItemCollectionInternal))]
        int Count { [Description("Returns the number of members in the collection.")] get; }

    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
