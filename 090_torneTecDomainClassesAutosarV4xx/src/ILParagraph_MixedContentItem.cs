using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILParagraph_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ILParagraph_MixedContentItem : IAutosarObject
    {
    }
}
