using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: BinaryManifestItemNumericalValue BinaryManifestItemPointerValue
    /// </summary>
    public interface IBinaryManifestItem_Value : IAutosarObject
    {
    }
}
