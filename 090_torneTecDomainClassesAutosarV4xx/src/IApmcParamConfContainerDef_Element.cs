using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ApmcBooleanParamDef ApmcChoiceContainerReferenceDef ApmcContainerReferenceDef ApmcEnumerationParamDef ApmcFloatParamDef ApmcForeignReferenceDef ApmcInstanceReferenceDef ApmcIntegerParamDef ApmcStringParamDef ApmcUpstreamDocForeignReferenceDef ApmcUpstreamDocInstanceReferenceDef ApmcUriForeignReferenceDef ApmcUriInstanceReferenceDef
    /// </summary>
    public interface IApmcParamConfContainerDef_Element : IAutosarObject, IAutosarReferrableObject
    {
    }
}
