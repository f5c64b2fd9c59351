/*
 * Holds the single server timing literal, implicitly 0 and thus the default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipSdServerEventGroupTimingConfigSubtypesEnum.
    /// </summary>
    public enum SomeipSdServerEventGroupTimingConfigSubtypesEnum
    {
        SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG,
    }
}
