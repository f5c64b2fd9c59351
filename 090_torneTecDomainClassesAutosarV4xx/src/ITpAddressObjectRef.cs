/*
 * Reference to an ITpAddress, with Dest and Target redeclared using new so both carry
 * ITpAddress-specific types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpAddressObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        new V4xx.TpAddressSubtypesEnum Dest { get; set; }
        new V4xx.ITpAddress Target { get; set; }
    }
}
