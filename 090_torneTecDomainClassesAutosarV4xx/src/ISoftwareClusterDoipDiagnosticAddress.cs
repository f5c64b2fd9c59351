/*
 * DoIP form of a software cluster diagnostic address. It also serves as a common-props address and
 * a deployment-props address, and it adds a DiagnosticAddress stored as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDoipDiagnosticAddress : ISoftwareClusterDiagnosticAddress, IDiagnosticCommonPropsContent_DiagnosticAddresse, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress
    {
        #region Properties

        string DiagnosticAddress
        {
            get;
            set;
        }
        #endregion
    }
}
