using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: SdgAggregationWithVariation SdgForeignReference SdgForeignReferenceWithVariation SdgPrimitiveAttribute SdgPrimitiveAttributeWithVariation SdgReference
    /// </summary>
    public interface ISdgClass_Attribute : IAutosarObject, IAutosarReferrableObject
    {
    }
}
