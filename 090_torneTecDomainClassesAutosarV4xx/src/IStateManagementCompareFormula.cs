using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A formula for comparing different types.
    /// </summary>
    public interface IStateManagementCompareFormula : IAutosarObject, IStateManagementCompareFormulaPart, IStateManagementCompareFormula_Part
    {
        /// <summary>
        /// Sets or gets the  Rule Parts
        /// </summary>
        /// <value>The list of <see cref="StateManagementCompareFormula_Part"/> items.</value>
        IStateManagementCompareFormula_PartsCollection Parts { get; }
    }
}
