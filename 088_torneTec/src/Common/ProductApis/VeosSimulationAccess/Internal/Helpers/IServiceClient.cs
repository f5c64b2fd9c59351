/*
 * Disposable asynchronous client for a simulator service: requests a simulator, retrieves its
 * endpoint information, and shuts it down, each with call options.
 */
using System;
using System.Threading.Tasks;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers
{
    internal interface IServiceClient : IDisposable
    {
        Task<int> RequestSimulatorAsync(Version veosVersion, InternalCallOptions callOptions);

        Task<VeosEndPoint> GetSimulatorInfoAsync(Version veosVersion,InternalCallOptions callOptions);

        Task ShutdownSimulatorAsync(InternalCallOptions callOptions);
    }
}
