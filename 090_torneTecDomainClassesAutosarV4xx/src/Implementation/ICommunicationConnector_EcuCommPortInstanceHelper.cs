/*
 * Builds and caches, on first read, the descriptor for the choice interface that covers the port
 * types a connector can hold. It defines no properties. Eight realized interfaces are added,
 * starting with itself and including the connector-port interface. Later reads return the stored
 * instance.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// There are no comments for ICommunicationConnector_EcuCommPortInstanceHelper in the schema.
    /// </summary>
    public class ICommunicationConnector_EcuCommPortInstanceHelper
    {
        
        /// <summary>
        /// Null until the getter fills it, and not reset by this class.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the corresponding type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Once cached, the build is skipped.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned first so that the self-entry in the interface list
                    // gets this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationConnector_EcuCommPortInstance));
                    _typeDescriptor.XsdName = "ICommunicationConnector_EcuCommPortInstance";
                    // Here the qualified name equals the XSD name, whereas the reference helpers
                    // use a shorter "Ref" form.
                    _typeDescriptor.QualifiedName = "ICommunicationConnector_EcuCommPortInstance";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Fr" +
                        "amePort     IPduPort     ISignalPort";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Every entry after this self-reference reads another helper's getter, which
                    // may build that helper's descriptor on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICommConnectorPortHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the shared cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
