using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: AsynchronousServerCallReturnsEvent BackgroundEvent DataReceiveErrorEvent DataReceivedEvent DataSendCompletedEvent DataWriteCompletedEvent ExternalTriggerOccurredEvent InitEvent InternalTriggerOccurredEvent ModeSwitchedAckEvent OperationInvokedEvent OsTaskExecutionEvent SwcModeManagerErrorEvent SwcModeSwitchEvent TimingEvent TransformerHardErrorEvent
    /// </summary>
    public interface ISwcInternalBehavior_Event : IAutosarObject, IAutosarReferrableObject
    {
    }
}
