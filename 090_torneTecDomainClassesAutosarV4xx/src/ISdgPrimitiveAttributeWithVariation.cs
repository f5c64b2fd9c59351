using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes a primitive numerical special data attribute with variation. This class accepts a special data \"sdf\" element.
    /// </summary>
    public interface ISdgPrimitiveAttributeWithVariation : ISdgElementWithGid, ISdgAttribute, IAbstractMultiplicityRestriction, IIdentifiable, IAbstractValueRestriction, IMultilanguageReferrable, IAbstractVariationRestriction, IReferrable, IAutosarReferrableObject, IAutosarObject, ISdgClass_Attribute
    {
    }
}
