using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementCompareCondition_CompareValue of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementCompareCondition_CompareValue : IAutosarObject
    {
    }
}
