/*
 * Reads and writes device parameters by address, fetches the whole inventory, and opens a
 * WebSocket event channel that CloseEventChannelAsync takes back.
 */
using System.Net.WebSockets;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces
{
    public interface IInventoryApi
    {
        #region parameter

        public Task<T> GetInventoryParameterAsync<T>(string address);

        public Task<IInventory> GetInventoryAsync();

        public Task WriteInventoryParameterAsync(string address, dynamic value);

        #endregion

        #region events

        public Task<WebSocket> CreateEventChannelAsync();

        public Task CloseEventChannelAsync(WebSocket webSocket);

        #endregion
    }
}
