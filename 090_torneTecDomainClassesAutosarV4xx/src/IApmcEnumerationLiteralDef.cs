using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents an enumerator (or enumeration literal) on the \"definition\" side of the target-configuration.
    /// </summary>
    public interface IApmcEnumerationLiteralDef : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
