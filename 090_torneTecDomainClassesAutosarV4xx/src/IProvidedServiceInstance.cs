/*
 * Declares a provided service instance and a collection of them keyed by short name. The instance
 * combines scalar settings held as strings (identifiers, minor version, priorities, load-balancing
 * values, auto-availability) with get-only collections of consumer and endpoint references, event
 * handlers and SD server timer configs. A service-discovery server config can be assigned directly
 * or made through CreateSdServerConfig. The collection's AddNew creates instances, and its short
 * name is optional.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// ProvidedServiceInstance
    /// </summary> 
    public interface IProvidedServiceInstance : IAutosarObject, IIdentifiable, IAbstractServiceInstance, IHasVariationPoint, IServiceInstanceCollectionSet_ServiceInstance
    {
        #region Properties

        /// <summary>
        /// AllowedConsumer
        /// </summary>
        INetworkEndpointRefConditionalCollection AllowedServiceConsumers
        {
            // Get-only, so this interface cannot replace the collection itself; allowed consumers
            // are changed through the returned collection.
            get;
        }

        /// <summary>
        /// AutoAvailable
        /// </summary>
        string AutoAvailable
        {
            // Held as a string rather than a bool, so this interface puts no limit on which values
            // are accepted.
            get;
            set;
        }

        /// <summary>
        /// EventHandler
        /// </summary>
        IEventHandlerCollection EventHandlers
        {
            get;
        }

        // new:
        string InstanceIdentifier
        {
            // InstanceIdentifier and ServiceIdentifier are strings, so no numeric format or range
            // is enforced at this level.
            get;
            set;
        }

        /// <summary>
        /// LoadBalancingPriority
        /// </summary>
        string LoadBalancingPriority
        {
            // Priority and weight values are strings here, so any ordering or range rules are left
            // to whatever reads them.
            get;
            set;
        }

        /// <summary>
        /// LoadBalancingWeight
        /// </summary>
        string LoadBalancingWeight
        {
            get;
            set;
        }

        /// <summary>
        /// LocalUnicastAddress
        /// </summary>
        IApplicationEndpointRefConditionalCollection LocalUnicastAddresss
        {
            get;
        }

        /// <summary>
        /// MinorVersion
        /// </summary>
        string MinorVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Priority
        /// </summary>
        string Priority
        {
            get;
            set;
        }

        /// <summary>
        /// RemoteMulticastSubscriptionAddress
        /// </summary>
        IApplicationEndpointRefConditionalCollection RemoteMulticastSubscriptionAddresss
        {
            get;
        }

        /// <summary>
        /// RemoteUnicastAddress
        /// </summary>
        IApplicationEndpointRefConditionalCollection RemoteUnicastAddresss
        {
            get;
        }

        // new:
        ISdServerConfig SdServerConfig { get; set; }

        // new, moved from SomeIpProvidedServiceInstance, since the type has been changed to a reftype in SomeIpProvidedServiceInstance:
        ISomeipSdServerServiceInstanceConfigRefConditionalCollection SdServerTimerConfigs
        {
            // Holds conditional references to SOME/IP SD server instance configs, kept apart from
            // the SdServerConfig object property above.
            get;
        }

        // new:
        string ServiceIdentifier
        {
            get;
            set;
        }

        #endregion

        #region Methods

        // new !!
        ISdServerConfig CreateSdServerConfig();
        #endregion
    }

    /// <summary>
    /// ProvidedServiceInstanceCollection
    /// </summary> 
    public interface IProvidedServiceInstanceCollection : IAutosarObjectCollection<IProvidedServiceInstance>
    {
        #region Indexers

        /// <summary>
        /// Indexer
        /// </summary>
        new IProvidedServiceInstance this[string shortName]
        {
            // The new keyword hides the base collection indexer with one typed to
            // IProvidedServiceInstance, so a lookup by short name needs no cast.
            get;
            set;
        }

        #endregion

        #region Methods

        // new !!
        /// <summary>
        /// AddNew
        /// </summary> 
        IProvidedServiceInstance AddNew(string shortName = null);

        #endregion
    }
}
