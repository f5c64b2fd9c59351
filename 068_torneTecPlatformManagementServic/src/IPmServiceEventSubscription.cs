/*
 * Declares a WCF contract where a client subscribes with its description, receives a token and
 * passes that token back to unsubscribe.
 */
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Contracts
{
    [ServiceContract]
    public interface IPmServiceEventSubscription
    {
        [OperationContract]
        [FaultContract(typeof(SubscriptionFault))]
        ClientToken Subscribe(ClientInfo client);

        [OperationContract]
        [FaultContract(typeof(SubscriptionFault))]
        void Unsubscribe(ClientToken client);
    }
}
