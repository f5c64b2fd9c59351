using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference with variation support that can point to any referrable object in an AUTOSAR Model. This class accepts the special data \"Sdxf\" reference.
    /// </summary>
    public interface ISdgForeignReferenceWithVariation : ISdgAbstractForeignReference, ISdgElementWithGid, ISdgAttribute, IIdentifiable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, IReferrable, IAutosarReferrableObject, IAbstractVariationRestriction, IAutosarObject, ISdgClass_Attribute
    {
    }
}
