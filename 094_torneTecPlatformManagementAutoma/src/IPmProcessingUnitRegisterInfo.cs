/*
 * Combines the registration fields for one processing unit into a single late-bound COM interface,
 * with each member naming a different small register-info interface as its origin.
 */
using torneTec.Common.Types.InterfaceGenerator;
using System.ComponentModel;
using System.Runtime.InteropServices;

using torneTec.PlatformManagement.Automation.BaseInterfaces;

namespace torneTec.PlatformManagement.Automation
{
    [ComVisible(true)]
    [Guid("16456d64-831c-4136-b1f8-f45b66925e9c")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmProcessingUnitRegisterInfo Interface")]

    public interface IPmProcessingUnitRegisterInfo
    {
        [MethodOrigin(typeof(IPmRegisterInfoAlias))]
        string AliasName { get; set; }

        /// <summary>
        /// Type is the only read-only member, so the platform type cannot be set through this
        /// interface.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisterInfoBase))]
        new PlatformType Type { [Description("Returns the type of the platform.")] get; }

        [MethodOrigin(typeof(IPmRegisterInfoBoardName))]
        string BoardName { get; set; }

        [MethodOrigin(typeof(IPmRegisterInfoName))]
        new string Name { [Description("Gets the custom platform, processing unit or processor board name.")] get; [Description("Sets the custom platform, processing unit or processor board name.")] set; }

        /// <summary>
        /// IPAddress and MACAddress are plain strings, so the interface itself enforces no address
        /// format.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisterInfoIPAddress))]
        new string IPAddress { [Description("Gets or sets the IP address.")] get; set; }

        [MethodOrigin(typeof(IPmRegisterInfoMACAddress))]

        new string MACAddress { [Description("Gets or sets the MAC address.")] get; set; }
    }
}
