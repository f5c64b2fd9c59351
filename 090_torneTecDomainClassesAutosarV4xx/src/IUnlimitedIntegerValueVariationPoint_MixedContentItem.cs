using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUnlimitedIntegerValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IUnlimitedIntegerValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
