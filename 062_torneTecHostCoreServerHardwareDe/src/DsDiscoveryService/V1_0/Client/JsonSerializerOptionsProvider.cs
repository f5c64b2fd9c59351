// Generated REST client support of the discovery service, after the inventory service's.
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client
{
    /// <summary>
    /// Provides a singleton instance of JsonSerializerOptions.
    /// </summary>
    public class JsonSerializerOptionsProvider
    {
        /// <summary>
        /// The same instance passed in; it is not copied, so changes to it are visible to every
        /// holder.
        /// </summary>
        public System.Text.Json.JsonSerializerOptions Options { get; }

        public JsonSerializerOptionsProvider(System.Text.Json.JsonSerializerOptions options)
        {
            Options = options;
        }
    }
}
