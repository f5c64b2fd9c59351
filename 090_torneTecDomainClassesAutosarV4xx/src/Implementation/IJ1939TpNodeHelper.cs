/*
 * Builds and caches the descriptor for the J1939 TP node interface, the endpoint that a
 * connection's receiver and transmitter references lead to. The first read creates it and
 * registers the interfaces it realizes, including the identifiable and referrable ones. It then
 * adds two optional reference properties, one to a communication connector and one to a TP
 * address.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IJ1939TpNodeHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The null check makes the build run only once; later reads return the same cached
                // object.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IJ1939TpNode));
                    _typeDescriptor.XsdName = "IJ1939TpNode";
                    _typeDescriptor.QualifiedName = "J1939TpNode";
                    _typeDescriptor.Description = "TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference works because the field was set just above, so the type
                    // lists its own descriptor among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The chain from identifiable down to the generic object is listed flat, each
                    // entry through its own helper, which builds that descriptor on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ConnectorRef";
                    propertyDescriptor1.XsdName = "CONNECTOR-REF";
                    propertyDescriptor1.QualifiedName = "J1939TpNode.connector";
                    propertyDescriptor1.Description = "Association to a CommunicationConnector in the topology description. In a System Description this reference is mandatory. In an ECU Extract this reference is optional (references to ECUs that are not part of the ECU Extract shall be avoided).";
                    propertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorObjectRefHelper.TypeDescriptor);
                    // Both properties are optional single references (0 to 1). The descriptions
                    // make the connector mandatory in a System Description and the address needed
                    // whenever TP is sent, but nothing here enforces those cases.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "TpAddressRef";
                    propertyDescriptor2.XsdName = "TP-ADDRESS-REF";
                    propertyDescriptor2.QualifiedName = "J1939TpNode.tpAddress";
                    propertyDescriptor2.Description = "Reference to the TP Address that is used by the TpNode. This reference is optional only when no TP is sent and only BAM is received.";
                    // Attaching the TP address reference descriptor makes the value a reference,
                    // not an address value.
                    propertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpAddressObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }

                // Returns the shared instance, built on the first read.
                return _typeDescriptor;
            }
        }
    }
}
