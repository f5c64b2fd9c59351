/*
 * Collection of entry relationships whose AddNew is re-declared with `new` to return the element
 * type directly; it takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswEntryRelationshipCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswEntryRelationship>
    {
        
        new IBswEntryRelationship AddNew();
    }
}
