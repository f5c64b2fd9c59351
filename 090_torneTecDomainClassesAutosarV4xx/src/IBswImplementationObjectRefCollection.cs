/*
 * Collection of implementation references; AddNew is re-declared to return the typed reference
 * object and takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswImplementationObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswImplementationObjectRef>
    {
        
        new IBswImplementationObjectRef AddNew();
    }
}
