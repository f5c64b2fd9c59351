/*
 * Builds and caches, on first request, the descriptor for a variation-aware wrapper around a
 * server event-group timing config reference. It realizes itself, the base object interface and
 * the variation-point interface. Its single mandatory property holds the reference object. The
 * first access therefore builds, in turn, the reference descriptor, the timing config descriptor
 * and the delay descriptor that the timing config uses.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for using 'ISomeipSdServerEventGroupTimingConfigRefConditional' type descriptors.
    /// </summary>
    public class ISomeipSdServerEventGroupTimingConfigRefConditionalHelper
    {
        #region private member attributes

        /// <summary>
        /// Field member for the the corresponding type descriptor singleton.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        #endregion

        #region public properties

        /// <summary>
        /// Gets the type descriptor that is associated with the type 'ISomeipSdServerEventGroupTimingConfigRefConditional'.
        /// </summary>
        /// <value>The associated type descriptor.</value>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call builds the descriptor; later calls return the stored instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipSdServerEventGroupTimingConfigRefConditional));
                    _typeDescriptor.XsdName = "ISomeipSdServerEventGroupTimingConfigRefConditional";
                    _typeDescriptor.QualifiedName = "SomeipSdServerEventGroupTimingConfigRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // For the self-reference, the getter finds the field already set and hands
                    // back the same object, so no further recursion happens.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor);

                    Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SomeipSdServerEventGroupTimingConfigRef";
                    propertyDescriptor.XsdName = "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF";
                    // Here the qualified name is the target type's name, not the "Type.property"
                    // form used for the properties in the config helpers.
                    propertyDescriptor.QualifiedName = "SomeipSdServerEventGroupTimingConfig";
                    // The allowed value is the object-reference descriptor rather than the timing
                    // config itself, so the wrapper holds a reference to the config, not the
                    // config.
                    propertyDescriptor.TypeDescriptors.Add(ISomeipSdServerEventGroupTimingConfigObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // This sole property is mandatory (1..1), and it is also the property flagged
                    // as an identity contributor.
                    propertyDescriptor.IsIdentityContributor = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

        #endregion
    }
}
