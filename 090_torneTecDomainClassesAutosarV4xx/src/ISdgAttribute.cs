using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes the attributes of an Sdg.
    /// </summary>
    public interface ISdgAttribute : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAbstractMultiplicityRestriction, IAutosarObject
    {
    }
}
