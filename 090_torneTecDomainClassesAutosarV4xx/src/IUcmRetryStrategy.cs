using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class describes the configuration of the retry strategy for a sub-class of UcmModuleImplementation.
    /// </summary>
    public interface IUcmRetryStrategy : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
