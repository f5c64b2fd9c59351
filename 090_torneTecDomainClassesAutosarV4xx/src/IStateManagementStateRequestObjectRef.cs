using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IStateManagementStateRequestObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Defines the kind of Target of this particular reference (similar to xsi:type).
        /// </summary>
        StateManagementStateRequestSubtypesEnum Dest { get; set; }

        /// <summary>
        /// The element referenced by this particular reference.
        /// </summary>
        IStateManagementStateRequest Target { get; set; }

        /// <summary>
        /// Converts the Target of this reference to IStateManagementRequestError. This is only valid in case the
        /// Target property indicates StateManagementRequestError.
        /// </summary>
        IStateManagementRequestError TargetAsStateManagementRequestError { get; set; }

        /// <summary>
        /// Converts the Target of this reference to IStateManagementRequestTrigger. This is only valid in case the
        /// Target property indicates StateManagementRequestTrigger.
        /// </summary>
        IStateManagementRequestTrigger TargetAsStateManagementRequestTrigger { get; set; }

    }
}
