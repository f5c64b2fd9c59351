/*
 * Declares the same subscribe and unsubscribe token exchange as a separate WCF contract, with
 * SubscriptionFault declared for both calls.
 */
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Contracts
{
    [ServiceContract]
    public interface IPmServiceSubscription
    {
        [OperationContract]
        [FaultContract(typeof(SubscriptionFault))]
        ClientToken Subscribe(ClientInfo client);

        [OperationContract]
        [FaultContract(typeof(SubscriptionFault))]
        void Unsubscribe(ClientToken client);
    }
}
