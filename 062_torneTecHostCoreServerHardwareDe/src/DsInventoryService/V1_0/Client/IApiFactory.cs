using System.Collections.Generic;
using System.Net.Http;
using System.Net.Mime;
using System.Net.Http.Headers;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;


using URLParameter = System.Collections.Generic.KeyValuePair<string, string?>;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
{
    /// <summary>
    /// A type that returns a client for the API
    /// </summary>
    public interface IApiFactory
    {
        /// <summary>
        /// Returns a client for the API
        /// </summary>
        IResult Create<IResult>() where IResult : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api.IApi;
    }
}
