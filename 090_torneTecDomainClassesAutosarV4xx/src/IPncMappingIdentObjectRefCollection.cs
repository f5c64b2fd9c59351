/*
 * Collection of PNC mapping ident references, created through the parameterless AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPncMappingIdentObjectRefCollection : IAutosarObjectCollection<IPncMappingIdentObjectRef>
    {
        new IPncMappingIdentObjectRef AddNew();
    }
}
