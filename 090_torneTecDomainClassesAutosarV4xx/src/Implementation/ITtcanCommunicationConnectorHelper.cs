/*
 * Builds the metadata descriptor for ITtcanCommunicationConnector on first request and keeps it in
 * a static field for every later read. The descriptor records the XSD and qualified names, marks
 * the type as an interface, and lists the realized interface descriptors: itself, the abstract CAN
 * and generic communication connector types, and the identifiable, referrable and variation point
 * types. It declares no property descriptors of its own, so any properties the connector has come
 * only through the realized interfaces listed here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Wrapper for accessing metadata information.
    /// </summary>
    public class ITtcanCommunicationConnectorHelper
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
                // The build runs only while the cached field is null, and the same instance is
                // returned from then on.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITtcanCommunicationConnector));
                    _typeDescriptor.XsdName = "ITtcanCommunicationConnector";
                    _typeDescriptor.QualifiedName = "TtcanCommunicationConnector";
                    _typeDescriptor.Description = "TTCAN bus specific communication connector attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was set above, so this self-reference returns the partly built
                    // descriptor and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read here builds that helper's cached descriptor if it is not
                    // built yet, in the order listed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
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
