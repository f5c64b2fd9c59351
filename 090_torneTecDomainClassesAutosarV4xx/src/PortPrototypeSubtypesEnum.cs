/*
 * Six members are numbered 0 to 5 in declaration order, from ABSTRACT_PROVIDED_PORT_PROTOTYPE at 0
 * to R_PORT_PROTOTYPE at 5, so reordering them changes their integer values.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum PortPrototypeSubtypesEnum
    {
        ABSTRACT_PROVIDED_PORT_PROTOTYPE,
        ABSTRACT_REQUIRED_PORT_PROTOTYPE,
        P_PORT_PROTOTYPE,
        PORT_PROTOTYPE,
        PR_PORT_PROTOTYPE,
        R_PORT_PROTOTYPE
    }
}
