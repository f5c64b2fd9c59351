using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBinaryManifestItem_DefaultValue of the AUTOSAR model.
    /// </summary>
    public interface IBinaryManifestItem_DefaultValue : IAutosarObject
    {
    }
}
