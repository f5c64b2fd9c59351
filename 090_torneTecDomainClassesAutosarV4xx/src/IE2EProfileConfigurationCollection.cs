namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// The collection of IE2EProfileConfiguration objects
    /// </summary>
    public partial interface IE2EProfileConfigurationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IE2EProfileConfiguration>, IList<IE2EProfileConfiguration>
    {
        /// <summary>
        /// Gets or sets the IE2EProfileConfiguration object with the specified short name
        /// </summary>
        IE2EProfileConfiguration this[string shortName] { get; set; }

        /// <summary>
        /// Factory method for creating a property of type IE2EProfileConfiguration
        /// </summary>
        /// <param name="shortName">The short name</param>
        /// <returns>The created IE2EProfileConfiguration object</returns>
        IE2EProfileConfiguration AddNew(string shortName = null);
    }
}
