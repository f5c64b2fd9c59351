using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILOverviewParagraph_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ILOverviewParagraph_MixedContentItem : IAutosarObject
    {
    }
}
