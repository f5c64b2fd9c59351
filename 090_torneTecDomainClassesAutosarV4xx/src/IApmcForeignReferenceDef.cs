using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. reference the element in the design model that contributes to the semantics of the target-configuration model.
    /// </summary>
    public interface IApmcForeignReferenceDef : IApmcAbstractForeignReferenceDef, IApmcReferenceDef, IApmcContainerElementDef, IApmcConfigurationElementDef, IApmcAbstractDefinition, IApmcDefinitionElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IApmcParamConfContainerDef_Element
    {
    }
}
