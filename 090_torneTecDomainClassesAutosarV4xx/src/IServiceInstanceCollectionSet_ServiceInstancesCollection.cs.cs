#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServiceInstanceCollectionSet_ServiceInstance.
    /// </summary>
    public interface IServiceInstanceCollectionSet_ServiceInstancesCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServiceInstanceCollectionSet_ServiceInstance>
    {
        new IServiceInstanceCollectionSet_ServiceInstance this[string shortName]
        {
            // Entries are looked up by short name. The setter lets an entry be replaced under that
            // name.
            get;
            set;
        }
        #region Methods

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IServiceInstanceCollectionSet_ServiceInstance;

        /// <summary>
        /// Creates a new object of the specified type TT.
        /// </summary>
        /// <typeparam name="TT">
        /// Type of the new object (type parameter must implement IServiceInstanceCollectionSet_ServiceInstance).
        /// </typeparam>
        /// <param name="shortName">The ShortName for the new element. </param>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        TT AddNew<TT>(string shortName = null) where TT : class, IServiceInstanceCollectionSet_ServiceInstance;

        IConsumedServiceInstance AddNewConsumedServiceInstance(string shortName = null);

        IDdsCpConsumedServiceInstance AddNewDdsCpConsumedServiceInstance(string shortName = null);

        IDdsCpProvidedServiceInstance AddNewDdsCpProvidedServiceInstance(string shortName = null);

        IProvidedServiceInstance AddNewProvidedServiceInstance(string shortName = null);
        #endregion
    }
}
