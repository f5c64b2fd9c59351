/*
 * Disposable device handle bundling the inventory and application clients with the device's
 * address, protocol and nullable NodeId.
 */
using System.Net;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces
{
    public interface IWebApiDeviceHandle : IHimDeviceHandle, IMonitoredDeviceHandle, IBasicDeviceHandle, IDisposable
    {
        IInventoryApi InventoryApi { get; }

        IApplicationApi ApplicationApi { get; }

        IPAddress IPAddress { get; }

        string Protocol { get; }
        
        int? NodeId { get; }
    }
}
