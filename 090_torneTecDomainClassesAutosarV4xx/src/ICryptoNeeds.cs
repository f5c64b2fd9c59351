using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specifies the abstract needs on the configuration of Crypto.
    /// </summary>
    public interface ICryptoNeeds : IServiceNeeds, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
