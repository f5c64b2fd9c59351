/*
 * Lists four subtype literals with no explicit values, so they take 0 to 3 in order and reordering
 * changes them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RequiredApServiceInstanceSubtypesEnum.
    /// </summary>
    public enum RequiredApServiceInstanceSubtypesEnum
    {
        DDS_REQUIRED_SERVICE_INSTANCE,
        REQUIRED_SOMEIP_SERVICE_INSTANCE,
        REQUIRED_USER_DEFINED_SERVICE_INSTANCE,
        REQUIRED_AP_SERVICE_INSTANCE,
    }
}
