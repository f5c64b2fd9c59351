using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INumericalValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface INumericalValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
