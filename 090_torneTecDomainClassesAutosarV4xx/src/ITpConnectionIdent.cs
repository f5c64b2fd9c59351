using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class is created to add the ability to become the target of a reference to the non-Referrable TpConnection.
    /// </summary>
    public interface ITpConnectionIdent : IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
