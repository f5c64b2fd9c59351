using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Exclusive area reference guarded by a variation point.
    /// </summary>
    public interface IExclusiveAreaRefConditional: IHasVariationPoint
    {
        IExclusiveAreaObjectRef ExclusiveAreaRef { get; }
    }
}
