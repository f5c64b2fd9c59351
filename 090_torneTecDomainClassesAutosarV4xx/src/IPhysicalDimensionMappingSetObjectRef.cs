/*
 * Typed reference to a physical dimension mapping set, pairing the subtype selector Dest with a
 * set-typed Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalDimensionMappingSetObjectRef : IAutosarObjectRef
    {
        PhysicalDimensionMappingSetSubtypesEnum Dest { get; set; }
        new IPhysicalDimensionMappingSet Target { get; set; }
    }
}
