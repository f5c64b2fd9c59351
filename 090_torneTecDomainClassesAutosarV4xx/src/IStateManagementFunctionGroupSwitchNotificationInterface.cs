using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Refers to mode declaration group that the state machine must use for the notification
    /// port. Deprecated in AUTOSAR 4.5.0 since State Management Function Group Switch
    /// NotificationInterface is deprecated. It is moved to Class StateClientInterface.
    /// </summary>
    public interface IStateManagementFunctionGroupSwitchNotificationInterface : IAutosarObject, IIdentifiable, IPackageableElement, IStateManagementPortInterface, IStateManagementNotificationInterface
    {
        /// <summary>
        /// Sets or gets the property State Mode Declaration Group
        /// </summary>
        /// <value>The <see cref="ModeDeclarationGroupObjectRef"/> instance.</value>
        IModeDeclarationGroupObjectRef ModeGroupRef { get; }
    }
}
