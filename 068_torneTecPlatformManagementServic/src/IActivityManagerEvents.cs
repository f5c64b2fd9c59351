/*
 * Declares the same three activity notifications as one-way WCF operations, so the sender does not
 * wait for a reply and gets no faults back.
 */
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Contracts
{
    [ServiceContract]
    public interface IActivityManagerEvents
    {
        [OperationContract(IsOneWay = true)]
        void ActivityStarting(ActivityInfo activity);

        [OperationContract(IsOneWay = true)]
        void ActivityCompleted(ActivityInfo activity);

        [OperationContract(IsOneWay = true)]
        void ActivityCanceled(ActivityInfo activity);
    }
}
