using System.Net;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces;
using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation;

/// <summary>
/// Handle for one device reached over the web APIs. It owns the inventory and application controls,
/// which start scanning in InitializeDeviceHandle and stop in Dispose, and it raises the invisible
/// and inaccessible events to its listeners.
/// </summary>
public class WebApiDeviceHandle : IWebApiDeviceHandle
{
    /// <summary>
    ///     Manage resources used in dispose.
    /// </summary>
    private bool disposed;

    /// <summary>
    /// Reference to the owner of this handle.
    /// </summary>
    private readonly WeakReference owner;

    /// <summary>
    /// The inventory from the Discovery Service API as XML string.
    /// </summary>
    internal string? XmlInventory { get; set; }

    /// <summary>
    /// Value indicating wether the inventory is valid.
    /// </summary>
    internal bool ValidInventory { get; set; }

    /// <summary>
    /// Null when no logger was supplied, so every log call goes through the null-conditional
    /// operator.
    /// </summary>
    internal ILogger<WebApiDeviceHandle>? Logger { get; }

    /// <summary>
    /// Only the handle fields are set here. The API clients stay null until InitializeDeviceHandle
    /// runs, so anything that reads InventoryApi, ApplicationApi or NodeId before then gets null.
    /// </summary>
    internal WebApiDeviceHandle(HimDeviceInfo deviceInfo, object owner, ILogger<WebApiDeviceHandle>? logger)
    {
        // A new handle starts accessible. Only TriggerInaccessibleEvent clears this flag.
        Accessible = true;
        DeviceInfo = deviceInfo;
        Logger = logger;
        disposed = false;
        // The owner is held weakly, so this handle never keeps it alive and Owner can return null
        // once the owner is collected.
        this.owner = new WeakReference(owner);
        // Both controls receive this handle, so they must be built after DeviceInfo and Logger are
        // assigned.
        InventoryControl = new InventoryControl(this);
        ApplicationControl = new ApplicationControl(this);
    }

    /// <summary>
    /// Both API clients are resolved before either control starts scanning, so the scans never run
    /// against a null API. IPAddress must be non-null here, or ToString throws.
    /// </summary>
    internal async Task InitializeDeviceHandle(IDiscoveryApi discoveryApi, bool syncInventory)
    {
        // Both properties cast LinkInfo to WebApiLinkInfo without a check, so any other link info
        // type throws a NullReferenceException here.
        InventoryApi = await discoveryApi.GetInventoryApiAsync(Protocol, IPAddress.ToString()).ConfigureAwait(false);
        ApplicationApi = await discoveryApi.GetApplicationApiAsync(Protocol, IPAddress.ToString()).ConfigureAwait(false);
        // Passes syncInventory through unchanged. Application scanning starts through the concrete
        // type because the interface does not expose StartScanningEvents.
        InventoryControl.StartScanningEvents(syncInventory);
        ((ApplicationControl)ApplicationControl).StartScanningEvents();
    }

    /// <summary>
    /// The Inventory API.
    /// </summary>
    public IInventoryApi? InventoryApi { get; private set; }

    /// <summary>
    /// The Application API.
    /// </summary>
    public IApplicationApi? ApplicationApi { get; private set; }

    /// <summary>
    /// Returns the IP address of the remote device.
    /// </summary>
    public IPAddress? IPAddress => (DeviceInfo.LinkInfo as WebApiLinkInfo)!.IpAddress;

    /// <summary>
    /// Returns the protocol used to communicate with the remote device.
    /// </summary>
    public string Protocol => (DeviceInfo.LinkInfo as WebApiLinkInfo)!.Protocol;

    /// <summary>
    /// Returns the unique device node ID to interact with inventory features of SCALEXIO systems.
    /// </summary>
    public int? NodeId => ApplicationApi?.GetNodeId().ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    ///     Gets the current interface used to communicate with the device.
    /// </summary>
    /// <seealso cref="IHimDeviceHandle.Device" />
    public object? Device => this;

    /// <summary>Gets the type id that explains the type of the devices behind the handle..</summary>
    /// <seealso cref="IHimDeviceHandle.HandleType" />
    public uint HandleType => 0;

    /// <summary>Gets the system id of the device behind the handle.</summary>
    /// <seealso cref="IHimDeviceHandle.SystemId" />
    public uint SystemId => 0;

    /// <summary>Gets the system name of the device behind the handle.</summary>
    /// <seealso cref="IHimDeviceHandle.SystemName" />
    public string SystemName => DeviceInfo.SystemName ?? InventoryControl.ReadParameterValue(Resources.Url_SystemName)!.ToString()!;

    /// <summary>Gets the name of the associated board (type).</summary>
    /// <seealso cref="IHimDeviceHandle.CnName" />
    public string? CnName => InventoryControl.ReadParameterValue(Resources.Url_Name)!.ToString();

    /// <summary>Gets the name of the associated board (user).</summary>
    /// <seealso cref="IHimDeviceHandle.BoardName" />
    public string BoardName => DeviceInfo.BoardName ?? InventoryControl.ReadParameterValue(Resources.Url_Name)!.ToString()!;

    /// <summary>Gets the alias name of the associated board.</summary>
    /// <seealso cref="IHimDeviceHandle.AliasName" />
    public string? AliasName => string.Empty;

    /// <summary>Gets the DScn version of the host interface.</summary>
    /// <seealso cref="IHimDeviceHandle.DscnHimVersion" />
    public uint DscnHimVersion => DeviceInfo.DscnHimVersion;

    /// <summary>Gets the device interface type.</summary>
    /// <seealso cref="IHimDeviceHandle.InterfaceType" />
    public uint InterfaceType => DeviceInfo.InterfaceType;

    /// <summary>
    /// Gets the device info object contained in the discovery result.
    /// </summary>
    /// <value>The device info object.</value>
    /// <seealso cref="IHimDeviceHandle.DeviceInfo" />
    public HimDeviceInfo DeviceInfo { get; }

    /// <summary>
    /// Get whether the inventory has been initialized to this handle.
    /// </summary>
    /// <value>The whether the inventory has been initialized to this handle.</value>
    /// <seealso cref="IHimDeviceHandle.Initialized" />
    public bool Initialized => XmlInventory != null;

    /// <summary>Gets the mac address of the associated board.</summary>
    /// <seealso cref="IHimDeviceHandle.MacAddress" />
    public string MacAddress => DeviceInfo.MacAddress ?? InventoryControl.ReadParameterValue(Resources.Url_MacAddress)!.ToString()!;

    /// <summary>
    ///     Reads the current system name.
    /// </summary>
    /// <returns> System name after read. </returns>
    /// <seealso cref="IHimDeviceHandle.ReadCurrentSystemName" />
    public string ReadCurrentSystemName() => SystemName;

    /// <summary>Gets the inventory control.</summary>
    /// <value>The inventory control.</value>
    /// <seealso cref="IDeviceHandle.InventoryControl" />
    public IInventoryControl InventoryControl { get; }

    /// <summary>Gets the execution control.</summary>
    /// <value>The application control.</value>
    /// <seealso cref="IDeviceHandle.ApplicationControl" />
    public IApplicationControl ApplicationControl { get; }

    /// <summary>Create a access restriction handle to the device which can be used e.g. to lock the device for other clients.</summary>
    /// <returns>The access restriction handle.</returns>
    /// <seealso cref="IMonitoredDeviceHandle.CreateAccessRestrictionHandle" />
    public IHimAccessRestrictionHandle CreateAccessRestrictionHandle() => new HimAccessRestrictionHandle(this);

    /// <summary>
    /// Triggers a invisible event for the device handle.
    /// This should be used when a system is found that can be inventoried but is currently not accessible.
    /// A invisible system is typically set back to accessible. After the scan cycle is updated the device handle triggers a
    /// Inaccessible event when the device can not be inventoried again.
    /// </summary>
    public void TriggerInvisibleEvent()
    {
        // A listener that throws is logged and swallowed, so it never reaches the scan code that
        // raised the event.
        Logger?.LogDebug("Invisible event: {IPAddress}", IPAddress);
        try
        {
            OnSystemInvisible?.Invoke(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            Logger?.LogError("The OnSystemInvisible event listener caused an exception: {Exception}", ex);
        }
    }

    /// <summary>
    /// Triggers a inaccessible event for the device handle.
    /// This should be used when a system can no longer be inventoried e.g. because it is being updated.
    /// The DHP3/M does not support firmware updates on remote cores so using this event marks a unrecoverable error.
    /// </summary>
    public void TriggerInaccessibleEvent()
    {
        // Order matters: the handle is marked inaccessible and its scanning stopped before
        // listeners run, so a listener never sees a live handle. A second call still raises the
        // event, because Dispose returns early.
        Logger?.LogDebug("Inaccessible event: {IPAddress}", IPAddress);
        // Nothing in this class sets the flag back to true, so once false it stays false.
        Accessible = false;
        Dispose();
        try
        {
            OnSystemInaccessible?.Invoke(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            Logger?.LogError("The OnSystemInaccessible event listener caused an exception: {Exception}", ex);
        }
    }

    /// <summary>Gets the DSnumber for the device handle.</summary>
    /// <value>The ds number.</value>
    /// <seealso cref="IMonitoredDeviceHandle.DsNumber" />
    public uint DsNumber => DeviceInfo.DsNumber;

    /// <summary>Gets the serial number for the device handle.</summary>
    /// <value>The serial number.</value>
    /// <seealso cref="IMonitoredDeviceHandle.SerialNumber" />
    public uint SerialNumber => DeviceInfo.SerialNumber;

    /// <summary>Gets the basic device link info for discovery.</summary>
    /// <value>The link info.</value>
    /// <seealso cref="IMonitoredDeviceHandle.LinkInfo" />
    public IBasicDeviceLinkInfo LinkInfo => DeviceInfo.LinkInfo;

    /// <summary>Gets the owner.</summary>
    /// <value>The owner.</value>
    /// <seealso cref="IMonitoredDeviceHandle.Owner" />
    public object? Owner => owner.Target;

    /// <inheritdoc cref="IMonitoredDeviceHandle.OnSystemInaccessible" />
    public event EventHandler? OnSystemInaccessible;

    /// <inheritdoc cref="IMonitoredDeviceHandle.OnSystemInvisible" />
    public event EventHandler? OnSystemInvisible;

    /// <summary>Gets a value indicating whether this system is accessible.</summary>
    /// <value><c>true</c> if accessible; otherwise, <c>false</c>.</value>
    /// <seealso cref="IBasicDeviceHandle.Accessible" />
    public bool Accessible { get; private set; }

    /// <summary>
    /// Safe to call more than once; the flag makes every call after the first return early. It
    /// stops both scanners and releases nothing else.
    /// </summary>
    public void Dispose()
    {
        if (disposed)
        {
            return;
        }

        disposed = true;

        InventoryControl.StopScanningEvents();
        ((ApplicationControl)ApplicationControl).StopScanningEvents();

        // Take yourself off the Finalization queue 
        // to prevent finalization code for this object
        // from executing a second time.
        GC.SuppressFinalize(this);
    }

}
