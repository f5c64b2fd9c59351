using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:\r\n BswAsynchronousServerCallReturnsEvent\r\n BswBackgroundEvent\r\n BswDataReceivedEvent\r\n BswExternalTriggerOccurredEvent\r\n BswInternalTriggerOccurredEvent\r\n BswInterruptEvent\r\n BswModeManagerErrorEvent\r\n BswModeSwitchEvent\r\n BswModeSwitchedAckEvent\r\n BswOperationInvokedEvent\r\n BswOsTaskExecutionEvent\r\n BswTimingEvent
    /// </summary>
    public interface IBswInternalBehavior_Event : IAutosarObject, IAutosarReferrableObject
    {
    }
}
