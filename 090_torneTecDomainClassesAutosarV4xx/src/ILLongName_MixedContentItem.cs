using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILLongName_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ILLongName_MixedContentItem : IAutosarObject
    {
    }
}
