using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISingleLanguageUnitNames_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface ISingleLanguageUnitNames_MixedContentItem : IAutosarObject
    {
    }
}
