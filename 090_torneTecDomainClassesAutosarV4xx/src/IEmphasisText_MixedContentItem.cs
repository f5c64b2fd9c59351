using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEmphasisText_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IEmphasisText_MixedContentItem : IAutosarObject
    {
    }
}
