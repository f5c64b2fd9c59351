using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIndexEntry_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IIndexEntry_MixedContentItem : IAutosarObject
    {
    }
}
