using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to establish a flat (as opposed to an instanceRef
    /// </summary>
    public interface IApmcUpstreamDocForeignReferenceDef : IApmcAbstractForeignReferenceDef, IApmcReferenceDef, IApmcContainerElementDef, IApmcConfigurationElementDef, IApmcAbstractDefinition, IApmcDefinitionElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IApmcParamConfContainerDef_Element
    {
    }
}
