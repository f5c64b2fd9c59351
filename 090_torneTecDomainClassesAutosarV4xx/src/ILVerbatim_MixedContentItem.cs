using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILVerbatim_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ILVerbatim_MixedContentItem : IAutosarObject
    {
    }
}
