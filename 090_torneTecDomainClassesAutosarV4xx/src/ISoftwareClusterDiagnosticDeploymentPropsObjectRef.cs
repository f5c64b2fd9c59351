/*
 * Reference to a diagnostic deployment props element. Dest carries the subtype enum value and
 * Target the referenced ISoftwareClusterDiagnosticDeploymentProps, and each has a getter and a
 * setter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDiagnosticDeploymentPropsObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        SoftwareClusterDiagnosticDeploymentPropsSubtypesEnum Dest
        {
            get;
            set;
        }

        ISoftwareClusterDiagnosticDeploymentProps Target
        {
            get;
            set;
        }
        #endregion
    }
}
