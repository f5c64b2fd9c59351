/*
 * Typed reference to a physical dimension, with Dest for the subtype and a dimension-typed Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalDimensionObjectRef : IAutosarObjectRef
    {
        PhysicalDimensionSubtypesEnum Dest { get; set; }
        new IPhysicalDimension Target { get; set; }
    }
}
