using System.Net;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation;

/// <summary>
/// Link data for a device reached over IP. BoardName, SystemName, MacAddress, IpAddress and
/// Inventory stay settable after construction, so a filter reflects the values present when
/// CreateFilter is called.
/// </summary>
public class WebApiLinkInfo : IBasicDeviceLinkInfo
{
    /// <summary>Gets the type name for the link info.</summary>
    /// <value>The link into type name.</value>
    /// <seealso cref="IBasicDeviceLinkInfo.TypeName" />
    public string TypeName => "InternetProtocol";

    /// <summary>
    /// Returns the global unique Ds number of the remote device.
    /// </summary>
    public uint DsNumber { get; }

    /// <summary>
    /// Returns the global unique serial number of the remote device.
    /// </summary>
    public uint SerialNumber { get; }

    /// <summary>
    /// Returns the board type of the remote device.
    /// </summary>
    public string? BoardType { get; }

    /// <summary>
    /// Returns the board name of the remote device.
    /// </summary>
    public string? BoardName { get; set; }

    /// <summary>
    /// Returns the name of the remote system.
    /// </summary>
    public string? SystemName { get; set; }

    /// <summary>
    /// Returns the mac address of the remote device.
    /// </summary>
    public string? MacAddress { get; set; }

    /// <summary>
    /// Returns the IP address of the remote device.
    /// </summary>
    public IPAddress? IpAddress { get; set; }

    /// <summary>
    /// Returns the protocol used to communicate with the remote device.
    /// </summary>
    public string Protocol { get; }

    /// <summary>
    /// Returns the version of the discovery service.
    /// </summary>
    public string DiscoveryServiceVersion { get; }

    /// <summary>
    /// The device inventory
    /// </summary>
    public IInventory? Inventory { get; set; }

    /// <summary>
    /// Values are stored as given without checks. A zero serial number or an empty board type, MAC
    /// address or board name leaves that criterion out of the filter.
    /// </summary>
    public WebApiLinkInfo(uint dsNumber,
                          uint serialNumber,
                          string? boardType,
                          string? boardName,
                          string? systemName,
                          string? macAddress,
                          IPAddress? ipAddress,
                          string protocol,
                          string discoveryServiceVersion,
                          IInventory? inventory)
    {
        DsNumber = dsNumber;
        SerialNumber = serialNumber;
        BoardType = boardType;
        BoardName = boardName;
        SystemName = systemName;
        MacAddress = macAddress;
        IpAddress = ipAddress;
        Protocol = protocol;
        DiscoveryServiceVersion = discoveryServiceVersion;
        Inventory = inventory;
    }

    /// <summary> Create a filter containing link information of the remote device. </summary>
    /// <returns> A filter for this link info.</returns>
    /// <seealso cref="IBasicDeviceLinkInfo.CreateFilter" />
    public IHimFilter CreateFilter()
    {
        // The filter is active and not inverted, so it matches the devices that have the
        // parameters added below.
        HimFilter filter = new()
        {
            Active = true,
            Inverted = false
        };
        filter.Add(new HimFilterParameter<Constants.HimDeviceInterfaceType>(nameof(HimDeviceInfo.InterfaceType), Constants.HimDeviceInterfaceType.Ethernet));
        filter.Add(new HimFilterParameter<Constants.HimDeviceProtocolType>("ProtocolType", Constants.HimDeviceProtocolType.Tcp));
        // IpAddress must be set first, or the null-forgiving dereference throws. Interface type,
        // protocol type, IP address and protocol are always part of the filter.
        filter.Add(new HimFilterParameter<string>("IpAddress", IpAddress!.ToString()));
        filter.Add(new HimFilterParameter<string>("Protocol", Protocol));
        // Zero is treated as an unknown serial number, so the filter does not require it.
        if (SerialNumber != 0)
        {
            filter.Add(new HimFilterParameter<uint>(nameof(HimDeviceInfo.SerialNumber), SerialNumber));
        }

        if (!string.IsNullOrEmpty(BoardType))
        {
            filter.Add(new HimFilterParameter<string>("BoardType", BoardType));
        }

        if (!string.IsNullOrEmpty(MacAddress))
        {
            filter.Add(new HimFilterParameter<string>(nameof(HimDeviceInfo.MacAddress), MacAddress));
        }

        if (!string.IsNullOrEmpty(BoardName))
        {
            filter.Add(new HimFilterParameter<string>(nameof(HimDeviceInfo.BoardName), BoardName));
        }

        return filter;
    }
}
