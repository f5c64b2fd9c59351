/*
 * Packageable set that owns a get-only collection of physical dimension mappings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalDimensionMappingSet : IPackageableElement
    {
        IPhysicalDimensionMappingCollection PhysicalDimensionMappings { get; }
    }
}
