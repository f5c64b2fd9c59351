using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: AdaptiveFirewallModuleInstantiation CmModuleInstantiation CryptoModuleInstantiation DoIpInstantiation GenericDiagnosticTransportInstantiation GenericModuleInstantiation IamModuleInstantiation IdsmModuleInstantiation LogAndTraceInstantiation NmInstantiation OsModuleInstantiation SovdGatewayInstantiation SovdServerInstantiation StateManagementModuleInstantiation TimeSyncModuleInstantiation UcmMasterModuleInstantiation UcmSubordinateModuleInstantiation
    /// </summary>
    public interface IMachine_ModuleInstantiation : IAutosarObject, IAutosarReferrableObject
    {
    }
}
