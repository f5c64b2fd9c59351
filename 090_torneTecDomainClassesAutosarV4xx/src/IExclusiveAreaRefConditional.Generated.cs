/*
 * Declares an exclusive area entry that implements IHasVariationPoint and wraps one get-only
 * exclusive area reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaRefConditional: torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        IExclusiveAreaObjectRef ExclusiveAreaRef { get; }
    }
}
