using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// State management has to wait until the amount of time given by the SleepTime
    /// parameter has passed before processing the next action item.
    /// </summary>
    public interface IStateManagementSleepActionItem : IAutosarObject, IIdentifiable, IStateManagementActionItem, IStateManagementActionList_ActionItem
    {
        /// <summary>
        /// Sets or gets the property Sleep Time
        /// </summary>
        /// <value>The value of the property as xs:double</value>
        Double SleepTime { get; set; }

        /// <summary>
        /// Returns if the Sleep Time is assigned or not.
        /// </summary>
        /// <value>true if this item has a value; otherwise, false.</value>
        Boolean HasSleepTime { get; set; }
    }
}
