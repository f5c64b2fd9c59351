/*
 * Variant-aware wrapper around one get-only physical channel reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalChannelRefConditional : IAutosarObject, IXmlFormat, IHasVariationPoint
    {
        IPhysicalChannelObjectRef PhysicalChannelRef { get; }
    }
}
