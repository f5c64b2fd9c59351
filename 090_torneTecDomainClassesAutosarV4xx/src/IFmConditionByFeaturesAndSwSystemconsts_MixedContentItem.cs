using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem : IAutosarObject
    {
    }
}
