using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILimit_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ILimit_MixedContentItem : IAutosarObject
    {
    }
}
