using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A StateManagementCompareFormulaPart can either be a atomic condition, e.g. a StateManagementTriggerCompareRule or StateManagementErrorCompareRule, or a StateManagementCompareFormula again, which allows arbitrary nesting.
    /// </summary>
    public interface IStateManagementCompareFormulaPart : IAutosarObject
    {
    }
}
