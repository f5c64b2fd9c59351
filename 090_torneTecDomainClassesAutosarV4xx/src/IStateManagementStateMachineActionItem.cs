using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Request to start/stop the target mode declaration group or to override the initial
    /// mode of the target MDG.
    /// </summary>
    public interface IStateManagementStateMachineActionItem : IAutosarObject, IIdentifiable, IStateManagementActionItem, IStateManagementActionList_ActionItem
    {
        /// <summary>
        /// Sets or gets the property Override Initial Mode
        /// </summary>
        /// <value>The <see cref="ModeDeclarationInStateManagementStateNotificationInstanceRef"/> instance.</value>
        IModeDeclarationInStateManagementStateNotificationInstanceRef OverrideInitialStateIref { get; set; }

        /// <summary>
        /// Sets or gets the property State Machine to Start
        /// </summary>
        /// <value>The <see cref="ModeDeclarationGroupPrototypeObjectRef"/> instance.</value>
        IModeDeclarationGroupPrototypeObjectRef StartStateMachineRef { get; }

        /// <summary>
        /// Sets or gets the property StateMachine to Stop
        /// </summary>
        /// <value>The <see cref="ModeDeclarationGroupPrototypeObjectRef"/> instance.</value>
        IModeDeclarationGroupPrototypeObjectRef StopStateMachineRef { get; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation Override Initial Mode
        /// </summary>
        /// <returns>The created instance of type <see cref="ModeDeclarationInStateManagementStateNotificationInstanceRef"/></returns>
        IModeDeclarationInStateManagementStateNotificationInstanceRef CreateOverrideInitialStateIref();
    }
}
