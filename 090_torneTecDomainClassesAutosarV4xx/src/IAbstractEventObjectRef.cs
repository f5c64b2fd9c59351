/*
 * Reference contract for events. Dest holds the referenced event's subtype as
 * AbstractEventSubtypesEnum, and Target holds the event as IAbstractEvent. A long list of TargetAs
 * properties follows, each typed by one concrete event interface, with Bsw-prefixed and unprefixed
 * variants listed separately.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractEventObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest is an enum value type, so it always holds some member and cannot be null to mark an
        /// empty reference.
        /// </summary>
        AbstractEventSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Target uses the common IAbstractEvent type, so without a cast only members shared by all
        /// events are reachable through it.
        /// </summary>
        IAbstractEvent Target { get; set; }

        /// <summary>
        /// The TargetAs properties are sorted by interface name. Bsw variants are distinct types
        /// from their unprefixed counterparts, for example IBswBackgroundEvent and
        /// IBackgroundEvent.
        /// </summary>
        IAsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent { get; set; }

        IBackgroundEvent TargetAsBackgroundEvent { get; set; }

        IBswAsynchronousServerCallReturnsEvent TargetAsBswAsynchronousServerCallReturnsEvent { get; set; }

        IBswBackgroundEvent TargetAsBswBackgroundEvent { get; set; }

        IBswDataReceivedEvent TargetAsBswDataReceivedEvent { get; set; }

        IBswExternalTriggerOccurredEvent TargetAsBswExternalTriggerOccurredEvent { get; set; }

        IBswInternalTriggerOccurredEvent TargetAsBswInternalTriggerOccurredEvent { get; set; }

        IBswInterruptEvent TargetAsBswInterruptEvent { get; set; }

        IBswModeManagerErrorEvent TargetAsBswModeManagerErrorEvent { get; set; }

        IBswModeSwitchEvent TargetAsBswModeSwitchEvent { get; set; }

        IBswModeSwitchedAckEvent TargetAsBswModeSwitchedAckEvent { get; set; }

        IBswOperationInvokedEvent TargetAsBswOperationInvokedEvent { get; set; }

        IBswOsTaskExecutionEvent TargetAsBswOsTaskExecutionEvent { get; set; }

        IBswTimingEvent TargetAsBswTimingEvent { get; set; }

        IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent { get; set; }

        IDataReceivedEvent TargetAsDataReceivedEvent { get; set; }

        IDataSendCompletedEvent TargetAsDataSendCompletedEvent { get; set; }

        IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent { get; set; }

        IExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent { get; set; }

        IInitEvent TargetAsInitEvent { get; set; }

        IInternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent { get; set; }

        IModeSwitchedAckEvent TargetAsModeSwitchedAckEvent { get; set; }

        IOperationInvokedEvent TargetAsOperationInvokedEvent { get; set; }

        IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent { get; set; }

        /// <summary>
        /// The software-component mode events use a Swc prefix, ISwcModeManagerErrorEvent and
        /// ISwcModeSwitchEvent, beside the Bsw-prefixed forms above.
        /// </summary>
        ISwcModeManagerErrorEvent TargetAsSwcModeManagerErrorEvent { get; set; }

        ISwcModeSwitchEvent TargetAsSwcModeSwitchEvent { get; set; }

        ITimingEvent TargetAsTimingEvent { get; set; }

        ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent { get; set; }
    }
}
