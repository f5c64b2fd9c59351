/*
 * Lists seventeen event subtype literals, numbered implicitly from 0 in declaration order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RteEventSubtypesEnum.
    /// </summary>
    public enum RteEventSubtypesEnum
    {
        ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT,
        BACKGROUND_EVENT,
        DATA_RECEIVE_ERROR_EVENT,
        DATA_RECEIVED_EVENT,
        DATA_SEND_COMPLETED_EVENT,
        DATA_WRITE_COMPLETED_EVENT,
        EXTERNAL_TRIGGER_OCCURRED_EVENT,
        INIT_EVENT,
        INTERNAL_TRIGGER_OCCURRED_EVENT,
        MODE_SWITCHED_ACK_EVENT,
        OPERATION_INVOKED_EVENT,
        OS_TASK_EXECUTION_EVENT,
        SWC_MODE_MANAGER_ERROR_EVENT,
        SWC_MODE_SWITCH_EVENT,
        TIMING_EVENT,
        TRANSFORMER_HARD_ERROR_EVENT,
        /// <summary>
        /// Placed after sixteen others, this literal has value 16, while the enum's default value 0
        /// is ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT.
        /// </summary>
        RTE_EVENT,
    }
}
