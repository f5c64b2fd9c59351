using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Representing a specific instance of a some/IP service provided by ECU.
    /// </summary> 
    public interface IProvidedSomeipServiceInstance : IAutosarObject, IIdentifiable, IProvidedApServiceInstance, IUploadablePackageElement
    {
        #region Properties

        /// <summary>
        /// Contains records of key-value tuples that further qualify the capabilities of a SomeipServiceInstance.
        /// The required capabilities on the client side can be defined by defining SomeipApplicationAssets that reference
        /// capabilities with a defined value.
        /// </summary>
        ITagWithOptionalValueCollection CapabilityRecords
        {
            // Key-value capability records matched against the capabilities a client requires.
            get;
        }

        /// <summary>
        /// Event properites for the events the instance of the Someip service is offering
        /// </summary>
        ISomeipEventPropsCollection EventPropss
        {
            // The name's trailing "ss" is kept as it stands.
            get;
        }

        /// <summary>
        /// LoadBalancingPriority
        /// </summary>
        string LoadBalancingPriority
        {
            // Stored as a string; not parsed or range checked here.
            get;
            set;
        }

        /// <summary>
        /// LoadBalancingWeight
        /// </summary>
        string LoadBalancingWeight
        {
            // Stored as a string; not parsed or range checked here.
            get;
            set;
        }

        /// <summary>
        /// Method Response properites for the methods the instance of the Someip service is offering
        /// </summary>
        ISomeipMethodPropsCollection MethodResponsePropss
        {
            // The name's trailing "ss" is kept as it stands.
            get;
        }

        /// <summary>
        /// Priority
        /// </summary>
        string Priority
        {
            get;
            // Stored as a string; not parsed or range checked here.
            set;
        }

        /// <summary>
        /// Contains those provided Some/IP Events which shall be part of this Some/IP Event Group.
        /// </summary>
        ISomeipProvidedEventGroupCollection ProvidedEventGroups
        {
            // Get-only collection of event groups.
            get;
        }

        /// <summary>
        /// Reference to the SD server config in case of the SI uses SD.
        /// </summary>
        ISomeipSdServerServiceInstanceConfigObjectRef SdServerConfigRef
        {
            // Get-only reference to the SD server configuration, used when the instance uses SD.
            get;
        }

        /// <summary>
        /// No description provided.
        /// </summary>
        string ServiceInstanceId
        {
            get;
            // Held as a string, so no numeric range is enforced.
            set;
        }
        #endregion
    }
}
