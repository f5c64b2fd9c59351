/*
 * A one-member enum; PROVIDED_SERVICE_INSTANCE gets the implicit underlying value 0.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum ProvidedServiceInstanceSubtypesEnum
    {
        PROVIDED_SERVICE_INSTANCE
    }
}
