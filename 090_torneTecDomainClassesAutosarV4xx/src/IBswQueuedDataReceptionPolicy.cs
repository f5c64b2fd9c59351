using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswQueuedDataReceptionPolicy of the AUTOSAR model.
    /// </summary>
    public interface IBswQueuedDataReceptionPolicy : IBswDataReceptionPolicy, IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
    }
}
