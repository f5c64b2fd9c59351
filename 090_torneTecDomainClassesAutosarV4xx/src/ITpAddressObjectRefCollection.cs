/*
 * Holds ITpAddressObjectRef entries; AddNew is redeclared with new to return the typed reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpAddressObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITpAddressObjectRef>
    {
        new ITpAddressObjectRef AddNew();
    }
}
