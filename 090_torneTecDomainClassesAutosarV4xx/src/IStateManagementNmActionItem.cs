using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Change NM state of specified NM communication cluster.
    /// </summary>
    public interface IStateManagementNmActionItem : IAutosarObject, IIdentifiable, IStateManagementActionItem, IStateManagementActionList_ActionItem
    {
        /// <summary>
        /// Sets or gets the property NM state request
        /// </summary>
        /// <value>An instance of <see cref="NmStateRequestEnum"/>.</value>
        NmStateRequestEnum NmStateRequest { get; set; }

        /// <summary>
        /// Returns if the NM state request is assigned or not.
        /// </summary>
        /// <value>true if this item has a value; otherwise, false.</value>
        Boolean HasNmStateRequest { get; set; }
    }
}
