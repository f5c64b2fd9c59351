using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IReferenceTailoring_TypeTailoring of the AUTOSAR model.
    /// </summary>
    public interface IReferenceTailoring_TypeTailoring : IAutosarObject, IAutosarReferrableObject
    {
    }
}
