using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reception policy attributes specific for queued receiving.
    /// </summary>
    public interface IBswQueuedDataReceptionPolicy : IBswDataReceptionPolicy, IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
    }
}
