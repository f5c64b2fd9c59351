/*
 * Scopes an access entry can target; None is first, so default(Scope) yields it.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data;

public enum Scope
{
    None,
    Localhost,
    LicenseServer,
    EcuDiagnosticSystem,
    ExperimentSoftware,
    NetworkClients,
    TorneTecProducts,
    TorneTecProductsScalexio,
    TornetecLicenseCentral
}
