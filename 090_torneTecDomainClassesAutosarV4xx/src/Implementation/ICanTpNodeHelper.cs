/*
 * Builds and caches the metadata descriptor for the ICanTpNode interface on its first read. It
 * lists seven realized interface descriptors: itself, the identifiable, multilanguage-referrable,
 * referrable and referrable-object descriptors, the object base and the variation point. It adds
 * six members, all optional and single-valued. Two of them, the connector and the TP address, are
 * references tied to other helpers' ObjectRef descriptors, while the other four carry no type
 * descriptor. ICanTpNodeObjectRefHelper points its Dest property at this descriptor, so the first
 * read of that helper also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanTpNodeHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is assigned before the realized interfaces are added, so the
                    // self-reference just below returns this object instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICanTpNode));
                    _typeDescriptor.XsdName = "ICanTpNode";
                    _typeDescriptor.QualifiedName = "CanTpNode";
                    _typeDescriptor.Description = "TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds the descriptor itself as its own first realized interface, as the other
                    // helpers here do.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads builds the named helper's descriptor if it is not yet
                    // cached, so the first read here can cascade into several other builds.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    var connector = _typeDescriptor.PropertyDescriptors.AddNew();
                    connector.Name = "ConnectorRef";
                    connector.XsdName = "CONNECTOR-REF";
                    connector.QualifiedName = "CanTpNode.connector";
                    connector.Description = "Association to a CommunicationConnector in the topology description. In a System Description this reference is mandatory. In an ECU Extract this reference is optional (references to ECUs that are not part of the ECU Extract shall be avoided).";
                    // Attaches the communication connector reference descriptor. The lower bound
                    // stays 0 here even though the description calls the reference mandatory in
                    // one context.
                    connector.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
                    connector.LowerMultiplicity = 0;
                    connector.UpperMultiplicity = 1;
                    connector.LifeCycleStatus = "valid";
                    // MaxFcWait, StMin, TimeoutAr and TimeoutAs are value members with no type
                    // descriptor, each bounded 0..1.
                    var maxFcWait = _typeDescriptor.PropertyDescriptors.AddNew();
                    maxFcWait.Name = "MaxFcWait";
                    maxFcWait.XsdName = "MAX-FC-WAIT";
                    maxFcWait.QualifiedName = "CanTpNode.maxFcWait";
                    maxFcWait.Description = "This attribute defines the maximum number of flow control PDUs that can be consecutively be transmitted by a receiver.";
                    maxFcWait.LowerMultiplicity = 0;
                    maxFcWait.UpperMultiplicity = 1;
                    maxFcWait.LifeCycleStatus = "valid";
                    var stMin = _typeDescriptor.PropertyDescriptors.AddNew();
                    stMin.Name = "StMin";
                    stMin.XsdName = "ST-MIN";
                    stMin.QualifiedName = "CanTpNode.stMin";
                    stMin.Description = "Sets the duration of the minimum time the CanTp sender shall wait between the transmissions of two CF N-PDUs.";
                    stMin.LowerMultiplicity = 0;
                    stMin.UpperMultiplicity = 1;
                    stMin.LifeCycleStatus = "valid";
                    // TimeoutAr and TimeoutAs are described as times in seconds, but only the
                    // description text states that unit; the bounds and status are the same as the
                    // other value members.
                    var timeoutAr = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeoutAr.Name = "TimeoutAr";
                    timeoutAr.XsdName = "TIMEOUT-AR";
                    timeoutAr.QualifiedName = "CanTpNode.timeoutAr";
                    timeoutAr.Description = "This attribute states the timeout between the PDU transmit request of the Transport Layer to the Can Interface and the corresponding confirmation of the Can Interface on the receiver side (for FC or AF). Specified in seconds.";
                    timeoutAr.LowerMultiplicity = 0;
                    timeoutAr.UpperMultiplicity = 1;
                    timeoutAr.LifeCycleStatus = "valid";
                    var timeoutAs = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeoutAs.Name = "TimeoutAs";
                    timeoutAs.XsdName = "TIMEOUT-AS";
                    timeoutAs.QualifiedName = "CanTpNode.timeoutAs";
                    timeoutAs.Description = "This attribute states the timeout between the PDU transmit request for the first PDU of the group used in the current connection of the Transport Layer to the Can Interface and the corresponding confirmation of the Can Interface (when having sent the last PDU of the group used in this connection) on the sender side (SF-x, FF-x, CF or FC (in case of Transmit Cancellation)). Specified in seconds.";
                    timeoutAs.LowerMultiplicity = 0;
                    timeoutAs.UpperMultiplicity = 1;
                    timeoutAs.LifeCycleStatus = "valid";
                    var tpAddress = _typeDescriptor.PropertyDescriptors.AddNew();
                    tpAddress.Name = "TpAddressRef";
                    tpAddress.XsdName = "TP-ADDRESS-REF";
                    tpAddress.QualifiedName = "CanTpNode.tpAddress";
                    tpAddress.Description = "Reference to the TP Address that is used by the TpNode. This reference is optional in case that the multicast TP Address is used (reference from TpConnection).";
                    // Uses the same CanTp address reference descriptor that ICanTpConnectionHelper
                    // attaches to MulticastRef. The description makes this reference optional when
                    // the connection's multicast address is used, and the lower bound is 0.
                    tpAddress.TypeDescriptors.Add(ICanTpAddressObjectRefHelper.TypeDescriptor);
                    tpAddress.LowerMultiplicity = 0;
                    tpAddress.UpperMultiplicity = 1;
                    tpAddress.LifeCycleStatus = "valid";
                }
                // Returns the cached node descriptor, the same instance each time after the first
                // read.
                return _typeDescriptor;
            }
        }
    }
}
