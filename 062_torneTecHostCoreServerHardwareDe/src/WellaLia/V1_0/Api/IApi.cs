/*
 * Requires implementers to expose an HttpClient through a read-only property.
 */
using System.Net.Http;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    public interface IApi
    {
        HttpClient HttpClient { get; }
    }
}
