/*
 * One literal with implicit value 0, which is also the enum's default value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum.
    /// </summary>
    public enum SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum
    {
        SOFTWARE_CLUSTER_DIAGNOSTIC_DEPLOYMENT_PROPS,
    }
}
