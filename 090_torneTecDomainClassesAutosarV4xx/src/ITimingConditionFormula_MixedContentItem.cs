using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: AutosarOperationArgumentInstanceTimingArgumentObjectRef TimingConditionObjectRef TimingDescriptionEventTimingEventObjectRef TimingModeInstanceTimingModeObjectRef AutosarVariableInstanceTimingVariableObjectRef StringObject
    /// </summary>
    public interface ITimingConditionFormula_MixedContentItem : IAutosarObject
    {
    }
}
