using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFmConditionByFeaturesAndAttributes_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IFmConditionByFeaturesAndAttributes_MixedContentItem : IAutosarObject
    {
    }
}
