/*
 * Declares the WCF contract for the activity lifecycle: a client token and an activity description
 * are exchanged for an activity token, which then names the activity when it is started, completed
 * or canceled.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Contracts
{
    [ServiceContract]
    public interface IActivityManager
    {
        [OperationContract]
        [FaultContract(typeof(ActivityFault))]
        ActivityToken RequestActivity(ClientToken client, ActivityInfo activity);

        [OperationContract]
        [FaultContract(typeof(ActivityFault))]
        void StartActivity(ActivityToken activity);

        [OperationContract]
        [FaultContract(typeof(ActivityFault))]
        void CompleteActivity(ActivityToken activity);

        [OperationContract]
        [FaultContract(typeof(ActivityFault))]
        void CancelActivity(ActivityToken activity);

        /// <summary>
        /// The two list queries take no token and declare no fault contract.
        /// </summary>
        [OperationContract]
        IEnumerable<ActivityInfo> GetActivities();

        [OperationContract]
        IEnumerable<ClientInfo> GetClients();
    }
}
