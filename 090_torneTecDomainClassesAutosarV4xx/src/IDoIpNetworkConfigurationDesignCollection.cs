namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDoIpNetworkConfigurationDesign objects
    /// </summary>
    public partial interface IDoIpNetworkConfigurationDesignCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDoIpNetworkConfigurationDesign>, IList<IDoIpNetworkConfigurationDesign>
    {
        /// <summary>
        /// Gets or sets the IDoIpNetworkConfigurationDesign object with the specified short name
        /// </summary>
        IDoIpNetworkConfigurationDesign this[string shortName] { get; set; }

        /// <summary>
        /// Factory method for creating a property of type IDoIpNetworkConfigurationDesign
        /// </summary>
        /// <param name="shortName">The short name</param>
        /// <returns>The created IDoIpNetworkConfigurationDesign object</returns>
        IDoIpNetworkConfigurationDesign AddNew(string shortName = null);
    }
}
