/*
 * UDS form of a software cluster diagnostic address. It shares the DoIP form's three base
 * interfaces and its string DiagnosticAddress member.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterUdsDiagnosticAddress : ISoftwareClusterDiagnosticAddress, IDiagnosticCommonPropsContent_DiagnosticAddresse, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress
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
