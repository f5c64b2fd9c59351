using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISoftwareClusterDependencyFormula_Part of the AUTOSAR model.
    /// </summary>
    public interface ISoftwareClusterDependencyFormula_Part : IAutosarObject
    {
    }
}
