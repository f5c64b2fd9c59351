using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISlOverviewParagraph_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ISlOverviewParagraph_MixedContentItem : IAutosarObject
    {
    }
}
