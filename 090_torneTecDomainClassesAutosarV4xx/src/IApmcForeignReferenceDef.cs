using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcForeignReferenceDef of the AUTOSAR model.
    /// </summary>
    public interface IApmcForeignReferenceDef : IApmcAbstractForeignReferenceDef, IApmcReferenceDef, IApmcContainerElementDef, IApmcConfigurationElementDef, IApmcAbstractDefinition, IApmcDefinitionElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IApmcParamConfContainerDef_Element
    {
    }
}
