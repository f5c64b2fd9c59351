using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISingleLanguageLongName_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ISingleLanguageLongName_MixedContentItem : IAutosarObject
    {
    }
}
