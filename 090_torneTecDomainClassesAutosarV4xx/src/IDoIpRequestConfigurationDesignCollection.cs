namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDoIpRequestConfigurationDesign objects
    /// </summary>
    public partial interface IDoIpRequestConfigurationDesignCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDoIpRequestConfigurationDesign>, IList<IDoIpRequestConfigurationDesign>
    {
        /// <summary>
        /// Factory method for creating a property of type IDoIpRequestConfigurationDesign
        /// </summary>
        /// <returns>The created IDoIpRequestConfigurationDesign object</returns>
        IDoIpRequestConfigurationDesign AddNew();
    }
}
