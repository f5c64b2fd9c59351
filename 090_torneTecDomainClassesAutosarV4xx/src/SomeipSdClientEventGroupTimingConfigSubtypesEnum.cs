/*
 * Holds the single client timing literal, implicitly 0 and thus the default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipSdClientEventGroupTimingConfigSubtypesEnum.
    /// </summary>
    public enum SomeipSdClientEventGroupTimingConfigSubtypesEnum
    {
        SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG,
    }
}
