/*
 * Declares a WCF contract of request-reply notifications for an activity starting, completing or
 * being canceled, each carrying the activity's description.
 */
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Contracts
{
    [ServiceContract]
    public interface IActivityManagerCallbackService
    {
        [OperationContract]
        void ActivityStarting(ActivityInfo activity);

        [OperationContract]
        void ActivityCompleted(ActivityInfo activity);

        [OperationContract]
        void ActivityCanceled(ActivityInfo activity);
    }
}
