using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAggregationTailoring_TypeTailoring of the AUTOSAR model.
    /// </summary>
    public interface IAggregationTailoring_TypeTailoring : IAutosarObject, IAutosarReferrableObject
    {
    }
}
