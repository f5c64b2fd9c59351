using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;


namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents a response of the HTTP endpoint.
    /// </summary>
    public interface IGetIocnetTimeApiResponse : IApiResponse, IOk<DebugIocnetTime>, IDefault<ErrorResponse>
    {
 
 
 
        
        
        
        
        /// <summary>
        /// Determines whether the code is 200.
        /// </summary>
        /// <returns><c>true</c> if the code is 200; otherwise, <c>false</c>.</returns>
        bool IsOk { get; }
        

        /// <summary>
        /// Determines whether the code is the default (successful) one
        /// </summary>
        bool IsDefault { get; }
        
    }
}
