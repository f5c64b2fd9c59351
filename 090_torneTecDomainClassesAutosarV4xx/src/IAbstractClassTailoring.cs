using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractClassTailoring of the AUTOSAR model.
    /// </summary>
    public interface IAbstractClassTailoring : IClassTailoring, IDataFormatElementReference, ISpecElementReference, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IReferenceTailoring_TypeTailoring, IDataFormatTailoring_ClassTailoring, IAggregationTailoring_TypeTailoring
    {
    }
}
