using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdgPrimitiveAttributeWithVariation of the AUTOSAR model.
    /// </summary>
    public interface ISdgPrimitiveAttributeWithVariation : ISdgElementWithGid, ISdgAttribute, IAbstractMultiplicityRestriction, IIdentifiable, IAbstractValueRestriction, IMultilanguageReferrable, IAbstractVariationRestriction, IReferrable, IAutosarReferrableObject, IAutosarObject, ISdgClass_Attribute
    {
    }
}
