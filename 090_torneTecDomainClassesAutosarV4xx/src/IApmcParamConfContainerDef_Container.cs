using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ApmcChoiceContainerDef ApmcParamConfContainerDef
    /// </summary>
    public interface IApmcParamConfContainerDef_Container : IAutosarObject, IAutosarReferrableObject
    {
    }
}
