using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdgPrimitiveAttribute of the AUTOSAR model.
    /// </summary>
    public interface ISdgPrimitiveAttribute : ISdgElementWithGid, ISdgAttribute, IIdentifiable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, IReferrable, IAbstractValueRestriction, IAutosarReferrableObject, IAutosarObject, ISdgClass_Attribute
    {
    }
}
