using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Set the requested mode on a target FunctionGroup via the switch port’s switchAck.
    /// Deprecated in AUTOSAR 4.5.0 since Version 1.0.0 of the State management function
    /// group switch interface is deprecated.
    /// </summary>
    public interface IStateManagementSetFunctionGroupStateActionItem : IAutosarObject, IIdentifiable, IStateManagementActionItem, IStateManagementActionList_ActionItem
    {
        /// <summary>
        /// Sets or gets the property RPort Instance Reference
        /// </summary>
        /// <value>The <see cref="RPortPrototypeInExecutableInstanceRef"/> instance.</value>
        IRPortPrototypeInExecutableInstanceRef RPortPrototypeIref { get; set; }

        /// <summary>
        /// Sets or gets the property Function Group State
        /// </summary>
        /// <value>The <see cref="FunctionGroupStateInFunctionGroupSetInstanceRef"/> instance.</value>
        IFunctionGroupStateInFunctionGroupSetInstanceRef SetFunctionGroupStateIref { get; set; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation RPort Instance Reference
        /// </summary>
        /// <returns>The created instance of type <see cref="RPortPrototypeInExecutableInstanceRef"/></returns>
        IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeIref();

        /// <summary>
        /// Factory method to create an instance for composite aggregation Function Group State
        /// </summary>
        /// <returns>The created instance of type <see cref="FunctionGroupStateInFunctionGroupSetInstanceRef"/></returns>
        IFunctionGroupStateInFunctionGroupSetInstanceRef CreateSetFunctionGroupStateIref();
    }
}
