using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents an abstract base class for the definition of different formula parts of a SoftwareClusterDependencyFormula.
    /// </summary>
    public interface ISoftwareClusterDependencyFormulaPart : IAutosarObject
    {
    }
}
