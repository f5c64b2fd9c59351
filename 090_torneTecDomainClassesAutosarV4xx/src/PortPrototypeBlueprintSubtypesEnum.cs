/*
 * A one-member enum; PORT_PROTOTYPE_BLUEPRINT takes the implicit underlying value 0.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum PortPrototypeBlueprintSubtypesEnum
    {
        PORT_PROTOTYPE_BLUEPRINT
    }
}
