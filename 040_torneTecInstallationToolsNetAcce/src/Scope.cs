/*
 * Names the group of peers or products that a network rule applies to.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data
{
    public enum Scope
    {
        /// <summary>
        /// None is the zero value, so an unset Scope reads as None.
        /// </summary>
        None,
        Localhost,
        LicenseServer,
        EcuDiagnosticSystem,
        ExperimentSoftware,
        NetworkClients,
        TorneTecProducts,
        TorneTecProductsScalexio,
        TornetecLicenseCentral,
        TorneTecLicenseServer
    }
}
