/*
 * Eight literals valued 0 to 7 in declaration order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventVfbSubtypesEnum.
    /// </summary>
    public enum TdEventVfbSubtypesEnum
    {
        TD_EVENT_MODE_DECLARATION,
        TD_EVENT_OPERATION,
        TD_EVENT_TRIGGER,
        TD_EVENT_VARIABLE_DATA_PROTOTYPE,
        TD_EVENT_VFB_PORT,
        /// <summary>
        /// Values 0 to 4 match TdEventVfbPortSubtypesEnum's literals; these add 5 to 7.
        /// </summary>
        TD_EVENT_VFB_PORT_GROUP,
        TD_EVENT_VFB_REFERENCE,
        TD_EVENT_VFB,
    }
}
