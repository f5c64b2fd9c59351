using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: SwSystemconstSyscStringSyscStringObjectRef SwSystemconstSyscSyscObjectRef FmFeatureFeatureObjectRef StringObject
    /// </summary>
    public interface IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem : IAutosarObject
    {
    }
}
