// Generated REST client support of the inventory service, after the application API's.
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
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
