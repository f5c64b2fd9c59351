using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFloatValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IFloatValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
