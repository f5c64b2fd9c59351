using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISlParagraph_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ISlParagraph_MixedContentItem : IAutosarObject
    {
    }
}
