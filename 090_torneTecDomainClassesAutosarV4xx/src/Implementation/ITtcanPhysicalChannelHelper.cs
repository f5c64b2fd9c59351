/*
 * Builds the metadata descriptor for ITtcanPhysicalChannel on first request and keeps it in a
 * static field for all later calls. It sets the XSD and qualified names, marks the type as an
 * interface and lists the realized interface descriptors. Those are itself, the abstract CAN and
 * generic physical channel types, and the identifiable, referrable, AUTOSAR object and variation
 * point types. No property descriptors are added here, so the channel's properties come only from
 * the descriptors it realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Wrapper for accessing metadata information.
    /// </summary>
    public class ITtcanPhysicalChannelHelper
    {
        
        /// <summary>
        /// The static <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates and initializes the <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check limits construction to the first call; after that the same
                // instance is returned.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITtcanPhysicalChannel));
                    _typeDescriptor.XsdName = "ITtcanPhysicalChannel";
                    _typeDescriptor.QualifiedName = "TtcanPhysicalChannel";
                    _typeDescriptor.Description = "TTCAN bus specific physical channel attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was assigned above, so this self-reference returns the descriptor
                    // being built and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read here builds that helper's descriptor on first use, and the
                    // entries keep the order they are added in.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
