using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ApmcContainerReferenceValue ApmcForeignReferenceValue ApmcInstanceReferenceValue ApmcNumericalParamValue ApmcTextualParamValue ApmcUpstreamDocForeignReferenceValue ApmcUpstreamDocInstanceReferenceValue ApmcUriForeignReferenceValue ApmcUriInstanceReferenceValue
    /// </summary>
    public interface IApmcContainerValue_Element : IAutosarObject, IAutosarReferrableObject
    {
    }
}
