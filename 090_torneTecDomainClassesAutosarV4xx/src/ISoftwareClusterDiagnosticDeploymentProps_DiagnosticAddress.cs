using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress of the AUTOSAR model.
    /// </summary>
    public interface ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress : IAutosarObject
    {
    }
}
