using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference without variation support that can point to any referrable object in an AUTOSAR Model. This class accepts the special data \"Sdx\" reference.
    /// </summary>
    public interface ISdgForeignReference : ISdgAbstractForeignReference, ISdgElementWithGid, ISdgAttribute, IIdentifiable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, IReferrable, IAutosarReferrableObject, IAutosarObject, ISdgClass_Attribute
    {
    }
}
