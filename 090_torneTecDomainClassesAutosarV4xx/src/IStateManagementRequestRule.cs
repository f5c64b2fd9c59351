using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element represents a set of compare conditions that must be compared to a
    /// request and which next state to request if all match.
    /// </summary>
    public interface IStateManagementRequestRule : IAutosarObject
    {
        /// <summary>
        /// Sets or gets the property State Management Formula
        /// </summary>
        /// <value>The <see cref="StateManagementCompareFormula"/> instance.</value>
        IStateManagementCompareFormula Formula { get; set; }

        /// <summary>
        /// Sets or gets the property Next State Instance Reference
        /// </summary>
        /// <value>The <see cref="ModeDeclarationInStateManagementStateNotificationInstanceRef"/> instance.</value>
        IModeDeclarationInStateManagementStateNotificationInstanceRef NextStateIref { get; set; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation State Management Formula
        /// </summary>
        /// <returns>The created instance of type <see cref="StateManagementCompareFormula"/></returns>
        IStateManagementCompareFormula CreateFormula();

        /// <summary>
        /// Factory method to create an instance for composite aggregation Next State Instance Reference
        /// </summary>
        /// <returns>The created instance of type <see cref="ModeDeclarationInStateManagementStateNotificationInstanceRef"/></returns>
        IModeDeclarationInStateManagementStateNotificationInstanceRef CreateNextStateIref();
    }
}
