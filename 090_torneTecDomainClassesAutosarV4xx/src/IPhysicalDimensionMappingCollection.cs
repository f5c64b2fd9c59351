/*
 * Collection of dimension mappings, added without a short name through the parameterless AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalDimensionMappingCollection : IAutosarObjectCollection<IPhysicalDimensionMapping>
    {
        new IPhysicalDimensionMapping AddNew();
    }
}
