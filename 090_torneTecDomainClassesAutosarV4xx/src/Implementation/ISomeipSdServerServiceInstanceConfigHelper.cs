/*
 * Builds and caches, on first request, the metadata descriptor for the
 * ISomeipSdServerServiceInstanceConfig interface. The descriptor lists itself and the same eleven
 * base interfaces as the event-group timing config. It then declares five optional single-valued
 * properties: initial offer behavior, cyclic offer delay, priority, request-response delay and
 * offer time to live. Two of these take a type descriptor from another helper, so the first access
 * builds those too. The other three carry no type descriptor in this code.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for using 'ISomeipSdServerServiceInstanceConfig' type descriptors.
    /// </summary>
    public class ISomeipSdServerServiceInstanceConfigHelper
    {
        #region private member attributes

        /// <summary>
        /// Field member for the the corresponding type descriptor singleton.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        #endregion

        #region public properties

        /// <summary>
        /// Gets the type descriptor that is associated with the type 'ISomeipSdServerServiceInstanceConfig'.
        /// </summary>
        /// <value>The associated type descriptor.</value>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first call runs this block; the static field then holds the result for
                // the rest of the process.
                if (_typeDescriptor == null)
                {
                    // The field is stored before the interface list so that the self-reference
                    // below sees a non-null value and does not start another build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipSdServerServiceInstanceConfig));
                    _typeDescriptor.XsdName = "ISomeipSdServerServiceInstanceConfig";
                    _typeDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig";
                    _typeDescriptor.Description = "Server specific settings that are relevant for the configuration of SOME/IP Service-Discovery.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter returns the partly built instance, which puts this
                    // descriptor first in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each base helper builds its own descriptor on its first use, so this single
                    // access may construct many descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor);

                    // Five properties are appended in order through one reused variable. Every
                    // block starts with AddNew, which appends a fresh descriptor and returns it; a
                    // new property needs its own AddNew.
                    Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "InitialOfferBehavior";
                    propertyDescriptor.XsdName = "INITIAL-OFFER-BEHAVIOR";
                    propertyDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig.initialOfferBehavior";
                    propertyDescriptor.Description = "Controls offer behavior of the server.";
                    // This links the property to the initial SD delay config descriptor, which is
                    // built here if no earlier access has built it.
                    propertyDescriptor.TypeDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "OfferCyclicDelay";
                    propertyDescriptor.XsdName = "OFFER-CYCLIC-DELAY";
                    propertyDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig.offerCyclicDelay";
                    // The rule that a delay above 0 turns cyclic offers on lives only in the
                    // description text; the descriptor records a plain 0..1 value. By that text,
                    // an absent value or a delay of 0 leaves cyclic offers off, and a delay of 2
                    // gives an offer every 2 seconds.
                    propertyDescriptor.Description = "Optional attribute to define cyclic offers. Cyclic offer is active, if the delay is set (in seconds) and greater then 0.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Priority";
                    propertyDescriptor.XsdName = "PRIORITY";
                    propertyDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig.priority";
                    // The 0 to 7 range appears only in the description. Nothing here limits the
                    // value, which is recorded as an optional single entry.
                    propertyDescriptor.Description = "This attribute defines the VLAN frame priority for Service Discovery messages that result from ProvidedSomeipServiceInstances that are referencing the SomeipSdServerServiceInstanceConfig (OfferService, StopOfferService, SubscribeEventGroupAck). Values from 0 (best effort) to 7 (highest) are allowed.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RequestResponseDelay";
                    propertyDescriptor.XsdName = "REQUEST-RESPONSE-DELAY";
                    propertyDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig.requestResponseDelay";
                    propertyDescriptor.Description = "Maximum/Minimum allowable response delay to entries received by multicast in seconds. The Service Discovery shall delay answers to entries that were transported in a multicast SOME/IP-SD message (e.g. FindService).";
                    // The delay type comes from the same helper that the event-group timing config
                    // uses for its RequestResponseDelay property.
                    propertyDescriptor.TypeDescriptors.Add(IRequestResponseDelayHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceOfferTimeToLive";
                    propertyDescriptor.XsdName = "SERVICE-OFFER-TIME-TO-LIVE";
                    propertyDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfig.serviceOfferTimeToLive";
                    propertyDescriptor.Description = "Defines the time in seconds the service offer is valid.";
                    // Like the other four properties, the time to live is optional and single.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                // Returns the descriptor built on the first call, or the cached one on any later
                // call.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
