namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of DoIpNetworkConfig RoutingActivation objects
    /// </summary>
    public partial interface IDoIpRoutingActivationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDoIpRoutingActivation>, IList<IDoIpRoutingActivation>
    {
        /// <summary>
        /// Gets or sets the IDoIpRoutingActivation object with the specified short name
        /// </summary>
        IDoIpRoutingActivation this[string shortName] { get; set; }

        /// <summary>
        /// Factory method for creating a property of type IDoIpRoutingActivation
        /// </summary>
        /// <param name="shortName">The short name</param>
        /// <returns>The created IDoIpRoutingActivation object</returns>
        IDoIpRoutingActivation AddNew(string shortName = null);
    }
}
