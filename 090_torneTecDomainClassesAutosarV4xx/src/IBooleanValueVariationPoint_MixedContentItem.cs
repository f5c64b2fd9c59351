using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBooleanValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IBooleanValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
