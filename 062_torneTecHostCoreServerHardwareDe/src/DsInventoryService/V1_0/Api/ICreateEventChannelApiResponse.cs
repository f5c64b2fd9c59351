using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;


namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api
{
    /// <summary>
    /// Represents a response of the HTTP endpoint.
    /// </summary>
    public interface ICreateEventChannelApiResponse : IApiResponse, INotFound<ErrorResponse>
    {
 
 
 
        
        
        
        
        /// <summary>
        /// Determines whether the code is 101.
        /// </summary>
        /// <returns><c>true</c> if the code is 101; otherwise, <c>false</c>.</returns>
        bool IsSwitchingProtocols { get; }
        
        /// <summary>
        /// Determines whether the code is 404.
        /// </summary>
        /// <returns><c>true</c> if the code is 404; otherwise, <c>false</c>.</returns>
        bool IsNotFound { get; }

    }
}
