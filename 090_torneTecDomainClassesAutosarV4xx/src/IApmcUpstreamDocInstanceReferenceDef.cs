using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcUpstreamDocInstanceReferenceDef of the AUTOSAR model.
    /// </summary>
    public interface IApmcUpstreamDocInstanceReferenceDef : IApmcAbstractInstanceReferenceDef, IApmcReferenceDef, IApmcContainerElementDef, IApmcConfigurationElementDef, IApmcAbstractDefinition, IApmcDefinitionElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IApmcParamConfContainerDef_Element
    {
    }
}
