namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDoIpRoutingActivationObjectRef objects
    /// </summary>
    public partial interface IDoIpRoutingActivationObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDoIpRoutingActivationObjectRef>, IList<IDoIpRoutingActivationObjectRef>
    {
        /// <summary>
        /// Factory method for creating a property of type IDoIpRoutingActivationObjectRef
        /// </summary>
        /// <returns>The created IDoIpRoutingActivationObjectRef object</returns>
        IDoIpRoutingActivationObjectRef AddNew();
    }
}
