using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdgForeignReference of the AUTOSAR model.
    /// </summary>
    public interface ISdgForeignReference : ISdgAbstractForeignReference, ISdgElementWithGid, ISdgAttribute, IIdentifiable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, IReferrable, IAutosarReferrableObject, IAutosarObject, ISdgClass_Attribute
    {
    }
}
