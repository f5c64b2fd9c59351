using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdgAttribute of the AUTOSAR model.
    /// </summary>
    public interface ISdgAttribute : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAbstractMultiplicityRestriction, IAutosarObject
    {
    }
}
