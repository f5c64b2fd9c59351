using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementErrorCompareRule of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementErrorCompareRule : IAutosarObject, IStateManagementCompareFormula_Part
    {
    }
}
