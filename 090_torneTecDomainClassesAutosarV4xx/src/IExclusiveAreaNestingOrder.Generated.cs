/*
 * Declares a referrable nesting order that lists its exclusive areas through a reference
 * collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaNestingOrder: IReferrable, IHasVariationPoint
    {
        IExclusiveAreaObjectRefCollection ExclusiveAreaRefs { get; }
    }
}
