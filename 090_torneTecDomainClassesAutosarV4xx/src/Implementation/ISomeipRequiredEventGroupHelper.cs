/*
 * Builds and caches the metadata descriptor for the ISomeipRequiredEventGroup interface, which
 * holds per-event-group settings on the required side. The first read of TypeDescriptor creates
 * the descriptor, stores it, and then adds the type-level values, four realized interfaces and two
 * optional reference properties. Each reference property is typed by another helper's descriptor,
 * which is built on first use. Every later read returns the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class provides static methods for <see cref="ISomeipRequiredEventGroup"/>.
    /// </summary>
    /// <autosar3compatible>false</autosar3compatible>
    public class ISomeipRequiredEventGroupHelper
    {
        #region TypeDescriptor
    
        /// <summary>
        /// Gets the type descriptor for type <see cref="ISomeipRequiredEventGroup"/>.
        /// </summary>
        /// <value>The type descriptor.</value>
        /// <autosar3compatible>false</autosar3compatible>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var typeDscr = new TypeDescriptor(typeof(ISomeipRequiredEventGroup));
                    // The descriptor is stored before it is populated, so that reading
                    // ISomeipRequiredEventGroupHelper.TypeDescriptor for the first realized
                    // interface returns this instance instead of re-entering the build.
                    _typeDescriptor = typeDscr;
                    
                    // init values
                    typeDscr.XsdName = "ISomeipRequiredEventGroup";
                    typeDscr.QualifiedName = "SomeipRequiredEventGroup";
                    typeDscr.Description = "The meta-class represents the ability to configure ServiceInstance related communication settings on the required side for each EventGroup separately.";
                    typeDscr.IsInterface = true;
                    typeDscr.LifeCycleStatus = "valid";
                    
                    // init values: realized interfaces
                    typeDscr.RealizedInterfaceDescriptors.Add(ISomeipRequiredEventGroupHelper.TypeDescriptor);
                    // After its own entry, this interface lists only three base interfaces. The
                    // provided-side descriptor also includes IIdentifiable and
                    // IMultilanguageReferrable.
                    typeDscr.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDscr.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // This is an optional single reference (0..1) to an event group, typed by the
                    // event-group object-reference descriptor. It matches the EventGroupRef
                    // property on the provided side.
                    propDscr.Name = "EventGroupRef";
                    propDscr.XsdName = "EVENT-GROUP-REF";
                    propDscr.QualifiedName = "SomeipRequiredEventGroup.eventGroup";
                    propDscr.Description = "Reference to the SomeipEventGroup in the System Manifest for which the ServiceInstance related EventGroup settings are valid.";
                    propDscr.TypeDescriptors.Add(ISomeipEventGroupObjectRefHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                    {
                    // init values: add property descriptors
                    IPropertyDescriptor propDscr = typeDscr.PropertyDescriptors.AddNew();
                    // This property references the client-side timing configuration and mirrors
                    // the provided side's server timing reference. It is also 0..1 and typed by
                    // its own object-reference helper.
                    propDscr.Name = "SdClientEventGroupTimingConfigRef";
                    propDscr.XsdName = "SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF";
                    propDscr.QualifiedName = "SomeipRequiredEventGroup.sdClientEventGroupTimingConfig";
                    propDscr.Description = "Client Timing configuration settings that are EventGroup specific.";
                    propDscr.TypeDescriptors.Add(ISomeipSdClientEventGroupTimingConfigObjectRefHelper.TypeDescriptor);
                    propDscr.LowerMultiplicity = 0;
                    propDscr.UpperMultiplicity = 1;
                    propDscr.LifeCycleStatus = "valid";
                    }
                }
                    
                // The getter returns the cached descriptor, whether it was built during this call
                // or earlier.
                return _typeDescriptor;
            }
        }
    
        /// <summary>
        /// This is the static cache shared by all readers of TypeDescriptor. It is null until the
        /// first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        #endregion
    }
}
