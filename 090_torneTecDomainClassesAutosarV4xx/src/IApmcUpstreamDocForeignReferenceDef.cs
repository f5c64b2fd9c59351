using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcUpstreamDocForeignReferenceDef of the AUTOSAR model.
    /// </summary>
    public interface IApmcUpstreamDocForeignReferenceDef : IApmcAbstractForeignReferenceDef, IApmcReferenceDef, IApmcContainerElementDef, IApmcConfigurationElementDef, IApmcAbstractDefinition, IApmcDefinitionElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IApmcParamConfContainerDef_Element
    {
    }
}
