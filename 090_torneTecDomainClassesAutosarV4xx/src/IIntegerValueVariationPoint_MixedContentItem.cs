using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIntegerValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IIntegerValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
