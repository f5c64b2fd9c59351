using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class acts as an abstract base class for security event filters that apply for an entire IdsM.
    /// </summary>
    public interface IAbstractSecurityIdsmInstanceFilter : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
