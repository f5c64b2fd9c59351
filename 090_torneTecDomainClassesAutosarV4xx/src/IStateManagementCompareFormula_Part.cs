using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementCompareFormula_Part of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementCompareFormula_Part : IAutosarObject
    {
    }
}
