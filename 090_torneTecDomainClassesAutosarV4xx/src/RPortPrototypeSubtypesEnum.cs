/*
 * A single-member enum; R_PORT_PROTOTYPE is 0 here, unlike the same name in
 * PortPrototypeSubtypesEnum, which is 5.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum RPortPrototypeSubtypesEnum
    {
        R_PORT_PROTOTYPE
    }
}
