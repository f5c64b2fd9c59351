using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdgForeignReferenceWithVariation of the AUTOSAR model.
    /// </summary>
    public interface ISdgForeignReferenceWithVariation : ISdgAbstractForeignReference, ISdgElementWithGid, ISdgAttribute, IIdentifiable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, IReferrable, IAutosarReferrableObject, IAbstractVariationRestriction, IAutosarObject, ISdgClass_Attribute
    {
    }
}
