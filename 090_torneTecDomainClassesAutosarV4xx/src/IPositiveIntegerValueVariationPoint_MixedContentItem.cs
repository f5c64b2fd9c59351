using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPositiveIntegerValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IPositiveIntegerValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
