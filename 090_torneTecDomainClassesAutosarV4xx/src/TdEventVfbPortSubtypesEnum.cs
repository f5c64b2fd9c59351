/*
 * Five literals valued 0 to 4, with the general TD_EVENT_VFB_PORT last at 4.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventVfbPortSubtypesEnum.
    /// </summary>
    public enum TdEventVfbPortSubtypesEnum
    {
        TD_EVENT_MODE_DECLARATION,
        TD_EVENT_OPERATION,
        TD_EVENT_TRIGGER,
        TD_EVENT_VARIABLE_DATA_PROTOTYPE,
        TD_EVENT_VFB_PORT,
    }
}
