using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Tailoring of abstract classes in the AUTOSAR meta-model
    /// </summary>
    public interface IAbstractClassTailoring : IClassTailoring, IDataFormatElementReference, ISpecElementReference, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IReferenceTailoring_TypeTailoring, IDataFormatTailoring_ClassTailoring, IAggregationTailoring_TypeTailoring
    {
    }
}
