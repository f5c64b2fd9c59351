using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimeValueValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ITimeValueValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
