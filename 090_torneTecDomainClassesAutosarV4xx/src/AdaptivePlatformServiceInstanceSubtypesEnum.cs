/*
 * Nine literals with implicit values 0 to 8 by position; inserting or reordering one shifts the
 * values of those after it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AdaptivePlatformServiceInstanceSubtypesEnum.
    /// </summary>
    public enum AdaptivePlatformServiceInstanceSubtypesEnum
    {
        DDS_PROVIDED_SERVICE_INSTANCE,
        DDS_REQUIRED_SERVICE_INSTANCE,
        PROVIDED_SOMEIP_SERVICE_INSTANCE,
        PROVIDED_USER_DEFINED_SERVICE_INSTANCE,
        REQUIRED_SOMEIP_SERVICE_INSTANCE,
        REQUIRED_USER_DEFINED_SERVICE_INSTANCE,
        PROVIDED_AP_SERVICE_INSTANCE,
        REQUIRED_AP_SERVICE_INSTANCE,
        /// <summary>
        /// Value 8, the literal named after the enum's own base.
        /// </summary>
        ADAPTIVE_PLATFORM_SERVICE_INSTANCE,
    }
}
