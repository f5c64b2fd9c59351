namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDoIpTpConnection objects
    /// </summary>
    public partial interface IDoIpTpConnectionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDoIpTpConnection>, IList<IDoIpTpConnection>
    {
        /// <summary>
        /// Gets the IDoIpTpConnection object with the specified short name
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Factory method for creating a property of type IDoIpTpConnection
        /// </summary>
        /// <returns>The created IDoIpTpConnection object</returns>
        IDoIpTpConnection AddNew();
    }
}
