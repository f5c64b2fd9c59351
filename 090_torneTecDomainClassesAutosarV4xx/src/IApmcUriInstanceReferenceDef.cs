using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements on design level. In other words, it is possible to annotate which design element was taken as the basis for the target-configuration model element that owns the reference. The target of the reference is not required to exist. The reference itself is already considered an identifying element.
    /// </summary>
    public interface IApmcUriInstanceReferenceDef : IApmcAbstractInstanceReferenceDef, IApmcReferenceDef, IApmcContainerElementDef, IApmcConfigurationElementDef, IApmcAbstractDefinition, IApmcDefinitionElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IApmcParamConfContainerDef_Element
    {
    }
}
