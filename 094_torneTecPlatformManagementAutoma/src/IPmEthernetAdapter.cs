/*
 * Describes one Ethernet adapter for COM automation clients: its ID, MAC address, a name that can
 * be changed, its owner and its property collection. Every member is tagged with
 * IPmEthernetAdapterInternal as its origin.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("Interface for accessing an Ethernet adapter.")]
    [ComVisible(true)]
    [Guid("e65cbafc-9bf8-4a0d-863b-5cd8f1a74fa8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmEthernetAdapter
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEthernetAdapterInternal))]
        string ID
        {
            [Description("Returns the ID.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEthernetAdapterInternal))]
        string MACAddress
        {
            [Description("Gets the MAC address.")]
            get;
        }

        /// <summary>
        /// Name is the only member with a setter. The getter carries the combined "gets or sets"
        /// description, and the setter has no Description attribute of its own.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEthernetAdapterInternal))]
        string Name
        {
            [Description("Gets or sets the name.")]
            get;
            set;
        }

        /// <summary>
        /// Owner is typed as object because it can be a processing unit for an onboard adapter or
        /// an I/O platform otherwise. Callers must test or cast it to the processing unit or I/O
        /// platform interface they expect.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEthernetAdapterInternal))]
        object Owner
        {
            [Description("Gets the owner processing unit if it\'s an onboard ethernet adapter. Otherwise gets the" +
                         " owner IO platform.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEthernetAdapterInternal))]
        IPmProperties Properties
        {
            [Description("Gets the property collection of the Ethernet adapter.")]
            get;
        }
    }
}
