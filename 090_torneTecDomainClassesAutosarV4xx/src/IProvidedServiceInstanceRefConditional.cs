using System.Linq;
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// ProvidedServiceInstanceRefConditional.
    /// 
    /// This type has been new introduced by the SOMEIP guys, but the name has been derived from a similar type in Ethernet
    /// I cannot see any reason for this, except to advertise the provided SI to a SomeIpClient, but for this we may add the
    /// ProvidedSomeIpProvidedServiceInstance to the corresponding SomeIpClient and I see no need for this abstration. 
    ///  
    /// </summary> 
    public interface IProvidedServiceInstanceRefConditional : IAutosarObject, IHasVariationPoint
    {
        #region Properties

        /// <summary>
        /// ProvidedServiceInstanceRef
        /// </summary>
        IProvidedServiceInstanceObjectRef ProvidedServiceInstanceRef
        {
            // Get-only: the wrapped reference is owned by this conditional entry, which adds
            // variation-point support around it.
            get;
        }

        #endregion
    }

    /// <summary>
    /// ProvidedServiceInstanceRefConditional.
    /// 
    /// I cannot see any reason for this, except to advertise the provided SI to a SomeIpClient, but for this we may add the
    /// ProvidedSomeIpProvidedServiceInstance to the corresponding SomeIpClient and I see no need for this abstration.
    /// 
    /// </summary> 
    public interface IProvidedServiceInstanceRefConditionalCollection : IAutosarObjectCollection<IProvidedServiceInstanceRefConditional>
    {
        #region Indexers

        /// <summary>
        /// Indexer
        /// </summary>
        IAutosarReferrableObject this[string shortName]
        {
            // Read-only and returns the general referrable type; it has no new modifier, so it
            // stands beside the base indexer instead of hiding it.
            get;
        }

        #endregion

        #region Methods

        /// <summary>
        /// AddNew
        /// </summary> 
        IProvidedServiceInstanceRefConditional AddNew();

        #endregion
    }
}
