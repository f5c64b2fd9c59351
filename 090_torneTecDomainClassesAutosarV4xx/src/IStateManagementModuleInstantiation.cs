using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class is the instantiations of a module of StateManager. Deprecated in AUTOSAR
    /// 4.5.0 since this module is no longer available in schema.
    /// </summary>
    public interface IStateManagementModuleInstantiation : IAutosarObject, IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
    {
        /// <summary>
        /// Sets or gets the  Action Item List
        /// </summary>
        /// <value>The list of <see cref="StateManagementActionList"/> items.</value>
        IStateManagementActionListCollection ActionItemLists { get; }

        /// <summary>
        /// Sets or gets the  Notification Events
        /// </summary>
        /// <value>The list of <see cref="StateManagementStateNotification"/> items.</value>
        IStateManagementStateNotificationCollection Notifications { get; }

        /// <summary>
        /// Sets or gets the  Event to Compare
        /// </summary>
        /// <value>The list of <see cref="StateManagementModuleInstantiation_Request"/> items.</value>
        IStateManagementModuleInstantiation_RequestsCollection Requests { get; }
    }
}
