using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// List of actions that must be triggered after the matching notification has been
    /// observed.
    /// </summary>
    public interface IStateManagementActionList : IAutosarObject, IIdentifiable
    {
        /// <summary>
        /// Sets or gets the property Affected State Instance Reference
        /// Identifies the state of machine for which the behavior descriptions shall be
        /// applied.
        /// </summary>
        /// <value>The <see cref="ModeDeclarationInStateManagementStateNotificationInstanceRef"/> instance.</value>
        IModeDeclarationInStateManagementStateNotificationInstanceRef AffectedStateIref { get; set; }

        /// <summary>
        /// Sets or gets the  Action Items
        /// </summary>
        /// <value>The list of <see cref="StateManagementActionList_ActionItem"/> items.</value>
        IStateManagementActionList_ActionItemsCollection ActionItems { get; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation Affected State Instance Reference
        /// </summary>
        /// <returns>The created instance of type <see cref="ModeDeclarationInStateManagementStateNotificationInstanceRef"/></returns>
        IModeDeclarationInStateManagementStateNotificationInstanceRef CreateAffectedStateIref();
    }
}
