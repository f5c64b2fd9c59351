using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INameTokenValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface INameTokenValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
