using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class is the common class for all SIgnalBased to ISignalTRiggering mappings.
    /// </summary>
    public interface IAbstractSignalBasedToISignalTriggeringMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
