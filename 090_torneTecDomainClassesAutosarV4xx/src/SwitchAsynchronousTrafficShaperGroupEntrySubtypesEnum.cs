/*
 * Holds one literal with implicit value 0, which is also this enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum.
    /// </summary>
    public enum SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum
    {
        SWITCH_ASYNCHRONOUS_TRAFFIC_SHAPER_GROUP_ENTRY,
    }
}
