using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Notification of a state change for a specified mode declaration group (i.e.
    /// FunctionGroup, NM Cluster,etc.).
    /// </summary>
    public interface IStateManagementStateNotification : IAutosarObject, IIdentifiable, IAtpClassifier
    {
        /// <summary>
        /// Sets or gets the property Notification Port Instance Reference
        /// </summary>
        /// <value>The <see cref="PPortPrototypeInExecutableInstanceRef"/> instance.</value>
        IPPortPrototypeInExecutableInstanceRef NotificationPortIref { get; set; }

        /// <summary>
        /// Sets or gets the property State Machine
        /// </summary>
        /// <value>The <see cref="ModeDeclarationGroupPrototype"/> instance.</value>
        IModeDeclarationGroupPrototype StateMachine { get; set; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation Notification Port Instance Reference
        /// </summary>
        /// <returns>The created instance of type <see cref="PPortPrototypeInExecutableInstanceRef"/></returns>
        IPPortPrototypeInExecutableInstanceRef CreateNotificationPortIref();

        /// <summary>
        /// Factory method to create an instance for composite aggregation State Machine
        /// </summary>
        /// <returns>The created instance of type <see cref="ModeDeclarationGroupPrototype"/></returns>
        IModeDeclarationGroupPrototype CreateStateMachine(string shortName = null);
    }
}
