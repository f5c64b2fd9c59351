/*
 * Four members are numbered 0 to 3 in declaration order, with DDS_PROVIDED_SERVICE_INSTANCE first
 * at 0; reordering them changes every integer value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum ProvidedApServiceInstanceSubtypesEnum
    {
        DDS_PROVIDED_SERVICE_INSTANCE,
        PROVIDED_AP_SERVICE_INSTANCE,
        PROVIDED_SOMEIP_SERVICE_INSTANCE,
        PROVIDED_USER_DEFINED_SERVICE_INSTANCE
    }
}
