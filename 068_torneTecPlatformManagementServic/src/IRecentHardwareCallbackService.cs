/*
 * Declares one WCF operation that delivers a recent-hardware change as a RecentHardwareInfo.
 */
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Contracts
{
    [ServiceContract]
    public interface IRecentHardwareCallbackService
    {
        [OperationContract]
        void RecentHardwareChanged(RecentHardwareInfo info);
    }
}
