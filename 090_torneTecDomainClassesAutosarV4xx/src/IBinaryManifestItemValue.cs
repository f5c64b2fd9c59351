using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBinaryManifestItemValue of the AUTOSAR model.
    /// </summary>
    public interface IBinaryManifestItemValue : IAutosarObject, IBinaryManifestItem_Value, IBinaryManifestItem_DefaultValue
    {
    }
}
