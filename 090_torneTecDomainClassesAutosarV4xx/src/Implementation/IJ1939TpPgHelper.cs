/*
 * Builds and caches the descriptor for a J1939 parameter group that a TP connection can carry; the
 * connection's TpPgs property is typed with it. The first read sets the names and status and
 * registers only itself and the generic object as realized interfaces. It then adds properties for
 * the direct NPdu, the PGN, the requestable flag and the segmented IPdus. The reference properties
 * are typed through the NPdu and IPdu reference helpers, whose descriptors get built along the
 * way.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IJ1939TpPgHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Lazy build: only a read that finds the cache null fills the descriptor, and
                // later reads reuse it.
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IJ1939TpPg));
                    _typeDescriptor.XsdName = "IJ1939TpPg";
                    _typeDescriptor.QualifiedName = "J1939TpPg";
                    _typeDescriptor.Description = "A J1939TpPg represents one J1939 message (parameter group, PG) identified by the PGN (parameter group number) that can be received or transmitted via J1939Tp.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Unlike the node, the PG lists no identifiable or referrable interface, only
                    // itself and the generic object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "DirectPduRef";
                    propertyDescriptor1.XsdName = "DIRECT-PDU-REF";
                    propertyDescriptor1.QualifiedName = "J1939TpPg.directPdu";
                    propertyDescriptor1.Description = "In case of variable length IPdus (with system signals of variable length), an additional NPdu (with the PGN in the CAN ID) is used for messages with up to 8 bytes.";
                    // Uses the same NPdu reference type as the connection's DirectPduRef, which
                    // the connection descriptor marks removed and points to this role instead.
                    propertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INPduObjectRefHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "Pgn";
                    propertyDescriptor2.XsdName = "PGN";
                    propertyDescriptor2.QualifiedName = "J1939TpPg.pgn";
                    propertyDescriptor2.Description = "Parameter group number (PGN) of a J1939 message (parameter group, PG) that can be received or transmitted via J1939Tp. The PGN may be omitted when the a directPdu is referenced and is mapped into a CanFrameTriggering with an identifier.";
                    // The PGN is optional; by its description it may be left out when a direct PDU
                    // with a CAN identifier is referenced. Nothing here checks that pairing.
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "Requestable";
                    propertyDescriptor3.XsdName = "REQUESTABLE";
                    propertyDescriptor3.QualifiedName = "J1939TpPg.requestable";
                    propertyDescriptor3.Description = "Parameter Group can be triggered by the J1939 request message.";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "SduRefs";
                    propertyDescriptor4.XsdName = "SDU-REFS";
                    propertyDescriptor4.QualifiedName = "J1939TpPg.sdu";
                    propertyDescriptor4.Description = "Reference to IPdus that are segmented by the Transport Protocol. If more than one IPdu is referenced, the IPdus are used when the same PGN is received in parallel via different transport protocols (BAM, CMDT, direct) on the same J1939TpConnection.";
                    propertyDescriptor4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIPduObjectRefHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    // An unbounded list of IPdu references. By its description, several entries
                    // matter when the same PGN arrives in parallel over BAM, CMDT or direct
                    // transfer on one connection.
                    propertyDescriptor4.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "TpSduRef";
                    propertyDescriptor5.XsdName = "TP-SDU-REF";
                    propertyDescriptor5.QualifiedName = "J1939TpPg.tpSdu";
                    propertyDescriptor5.Description = "Reference to IPdus that are segmented by the Transport Protocol. To support the low-level routing of NPdus the NPdu is a specialization of an IPdu. More details can be found in the NPdu class description. Nevertheless the J1939TpConnection must not reference a NPdu with this tpSdu reference. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIPduObjectRefHelper.TypeDescriptor);
                    propertyDescriptor5.LowerMultiplicity = 0;
                    // This property is single-valued and removed, while SduRefs above is the
                    // valid, unbounded list with the same target type. Both stay registered, so
                    // consumers must filter on status.
                    propertyDescriptor5.UpperMultiplicity = 1;
                    propertyDescriptor5.LifeCycleStatus = "removed";
                }

                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
