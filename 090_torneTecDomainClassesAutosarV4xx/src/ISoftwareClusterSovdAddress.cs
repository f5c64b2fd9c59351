/*
 * SOVD form of a software cluster diagnostic address. It joins the same three address roles as the
 * DoIP and UDS forms and adds a string ComponentQualifier.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterSovdAddress : ISoftwareClusterDiagnosticAddress, IDiagnosticCommonPropsContent_DiagnosticAddresse, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress
    {
        #region Properties

        string ComponentQualifier
        {
            get;
            set;
        }
        #endregion
    }
}
