/*
 * Three literals valued 0 to 2; the general TD_EVENT_SWC comes last.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventSwcSubtypesEnum.
    /// </summary>
    public enum TdEventSwcSubtypesEnum
    {
        TD_EVENT_SWC_INTERNAL_BEHAVIOR,
        TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE,
        TD_EVENT_SWC,
    }
}
