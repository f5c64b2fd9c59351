namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDoIpRequestConfiguration objects
    /// </summary>
    public partial interface IDoIpRequestConfigurationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDoIpRequestConfiguration>, IList<IDoIpRequestConfiguration>
    {
        /// <summary>
        /// Factory method for creating a property of type IDoIpRequestConfiguration
        /// </summary>
        /// <returns>The created IDoIpRequestConfiguration object</returns>
        IDoIpRequestConfiguration AddNew();
    }
}
