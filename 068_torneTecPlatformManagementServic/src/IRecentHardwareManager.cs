/*
 * Declares the WCF contract for a recent-hardware list of platform register entries: clients
 * identified by token add, update and remove entries, queries need no token and take a
 * platform-type filter, and the list can be written to or read from a path.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Contracts
{
    [ServiceContract]
    public interface IRecentHardwareManager
    {
        [OperationContract]
        [FaultContract(typeof(RecentHardwareFault))]
        void AddItems(ClientToken client, IEnumerable<PlatformRegisterInfo> registerInfos);

        [OperationContract]
        [FaultContract(typeof(RecentHardwareFault))]
        void Deserialize(string path);

        [OperationContract]
        IEnumerable<PlatformRegisterInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals);

        [OperationContract]
        [FaultContract(typeof(RecentHardwareFault))]
        void RemoveItems(ClientToken client, IEnumerable<PlatformRegisterInfo> registerInfos);

        /// <summary>
        /// Serialize declares no fault contract, unlike Deserialize.
        /// </summary>
        [OperationContract]
        void Serialize(string path);

        [OperationContract]
        [FaultContract(typeof(RecentHardwareFault))]
        void UpdateItems(ClientToken client, IEnumerable<PlatformRegisterInfo> registerInfos);
    }
}
