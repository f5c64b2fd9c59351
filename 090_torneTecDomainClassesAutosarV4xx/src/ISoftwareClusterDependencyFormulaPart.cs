using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISoftwareClusterDependencyFormulaPart of the AUTOSAR model.
    /// </summary>
    public interface ISoftwareClusterDependencyFormulaPart : IAutosarObject
    {
    }
}
