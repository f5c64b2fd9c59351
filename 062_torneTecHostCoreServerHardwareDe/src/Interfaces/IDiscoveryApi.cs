/*
 * Locates a device's APIs; each lookup comes as a pair of overloads, taking either a full baseUrl
 * or a protocol and ipAddress, and GetConnectionStateAsync is given the previous state in
 * wasConnected.
 */
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces
{
    public interface IDiscoveryApi
    {
        public Task<bool> GetConnectionStateAsync(string ipAddress, bool wasConnected);

        public Task<(string, Version)> GetApiAndVersionAsync(string baseUrl, string apiName);

        public Task<(string, Version)> GetApiAndVersionAsync(string protocol, string ipAddress, string apiName);

        public Task<IInventoryApi> GetInventoryApiAsync(string baseUrl);

        public Task<IInventoryApi> GetInventoryApiAsync(string protocol, string ipAddress);

        public Task<IApplicationApi> GetApplicationApiAsync(string baseUrl);

        public Task<IApplicationApi> GetApplicationApiAsync(string protocol, string ipAddress);
    }
}
