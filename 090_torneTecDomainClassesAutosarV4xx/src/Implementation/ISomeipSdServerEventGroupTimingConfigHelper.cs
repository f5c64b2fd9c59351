/*
 * Builds and caches, on first request, the metadata descriptor for
 * ISomeipSdServerEventGroupTimingConfig. The descriptor lists itself followed by a chain of
 * packaging, identity, referrable, object and variation-point interfaces taken from their helpers.
 * It declares one optional property, RequestResponseDelay, whose allowed type comes from
 * IRequestResponseDelayHelper. The first access therefore also builds that helper's descriptor and
 * those of every listed base helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for using 'ISomeipSdServerEventGroupTimingConfig' type descriptors.
    /// </summary>
    public class ISomeipSdServerEventGroupTimingConfigHelper
    {
        #region private member attributes

        /// <summary>
        /// Field member for the the corresponding type descriptor singleton.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        #endregion

        #region public properties

        /// <summary>
        /// Gets the type descriptor that is associated with the type 'ISomeipSdServerEventGroupTimingConfig'.
        /// </summary>
        /// <value>The associated type descriptor.</value>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first caller builds the descriptor; later callers get the object already
                // stored in the static field.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the realized-interface list is filled, so that
                    // the self-reference on the next Add returns this instance rather than
                    // starting the build again.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipSdServerEventGroupTimingConfig));
                    _typeDescriptor.XsdName = "ISomeipSdServerEventGroupTimingConfig";
                    _typeDescriptor.QualifiedName = "SomeipSdServerEventGroupTimingConfig";
                    _typeDescriptor.Description = "EventGroup specific timing configuration settings.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // TypeDescriptor re-enters this getter. The field is already non-null, so it
                    // yields the object under construction, and the descriptor names itself first
                    // among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each base helper is asked for its descriptor in turn, and each builds that
                    // descriptor on first use, so this one access can construct many descriptors.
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

                    Foundation.IPropertyDescriptor propertyDescriptor;
                    // AddNew appends a new property descriptor and returns it, and the following
                    // lines configure it.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RequestResponseDelay";
                    propertyDescriptor.XsdName = "REQUEST-RESPONSE-DELAY";
                    propertyDescriptor.QualifiedName = "SomeipSdServerEventGroupTimingConfig.requestResponseDelay";
                    propertyDescriptor.Description = "The Service Discovery shall delay answers to unicast messages triggered by multicast messages (e.g. Subscribe Eventgroup after Offer Service).";
                    // The allowed value type is the request-response delay descriptor, so this
                    // line makes IRequestResponseDelayHelper build its descriptor if it has not
                    // done so yet.
                    propertyDescriptor.TypeDescriptors.Add(IRequestResponseDelayHelper.TypeDescriptor);
                    // With 0..1, a timing config may omit the delay or give it once.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

        #endregion
    }
}
