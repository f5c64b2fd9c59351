/*
 * Builds once, then reuses, a metadata descriptor for the ILinTpNode interface. It holds names, a
 * description, seven realized interface descriptors including itself, and six property
 * descriptors. The node properties DropNotRequestedNad, MaxNumberOfRespPendingFrames, P2Max and
 * P2Timing are marked valid here, while the properties of the same names on ILinTpConnection are
 * marked removed. ILinTpNodeObjectRefHelper uses this descriptor as the type of its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ILinTpNodeHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one descriptor for
        /// every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the self-reference below, so reading TypeDescriptor there
                    // returns this object instead of recursing again.
                    _typeDescriptor = new TypeDescriptor(typeof(ILinTpNode));
                    _typeDescriptor.XsdName = "ILinTpNode";
                    _typeDescriptor.QualifiedName = "LinTpNode";
                    _typeDescriptor.Description = "TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first. The other six realized interfaces follow in the
                    // order they are added, from Identifiable to HasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // IPropertyDescriptor for ConnectorRef
                    IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Only ConnectorRef and TpAddressRef get a value type descriptor. The four
                    // settings added between them leave TypeDescriptors empty.
                    pd1.Name = "ConnectorRef";
                    pd1.XsdName = "CONNECTOR-REF";
                    pd1.QualifiedName = "LinTpNode.connector";
                    pd1.Description = "Association to a CommunicationConnector in the topology description. In a System Description this reference is mandatory. In an ECU Extract this reference is optional (references to ECUs that are not part of the ECU Extract shall be avoided).";
                    pd1.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
                    // Lower multiplicity 0 keeps the connector optional in this metadata. The
                    // description's rule that it is mandatory in a System Description is not
                    // expressed by the descriptor itself.
                    pd1.LowerMultiplicity = 0;
                    pd1.UpperMultiplicity = 1;
                    pd1.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for DropNotRequestedNad
                    IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd2.Name = "DropNotRequestedNad";
                    pd2.XsdName = "DROP-NOT-REQUESTED-NAD";
                    pd2.QualifiedName = "LinTpNode.dropNotRequestedNad";
                    pd2.Description = "Configures if TP Frames of not requested LIN-Slaves are dropped or not.";
                    pd2.LowerMultiplicity = 0;
                    pd2.UpperMultiplicity = 1;
                    // Valid here, whereas the property of the same name on ILinTpConnection is
                    // marked removed.
                    pd2.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for MaxNumberOfRespPendingFrames
                    IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd3.Name = "MaxNumberOfRespPendingFrames";
                    pd3.XsdName = "MAX-NUMBER-OF-RESP-PENDING-FRAMES";
                    pd3.QualifiedName = "LinTpNode.maxNumberOfRespPendingFrames";
                    pd3.Description = "Configures the maximum number of allowed response pending frames.";
                    pd3.LowerMultiplicity = 0;
                    pd3.UpperMultiplicity = 1;
                    pd3.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for P2Max
                    IPropertyDescriptor pd4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd4.Name = "P2Max";
                    pd4.XsdName = "P-2-MAX";
                    pd4.QualifiedName = "LinTpNode.p2Max";
                    pd4.Description = "After reception of a response pending frame the P2 timeout counter is reloaded with the timeout time P2max.";
                    pd4.LowerMultiplicity = 0;
                    pd4.UpperMultiplicity = 1;
                    pd4.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for P2Timing
                    IPropertyDescriptor pd5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd5.Name = "P2Timing";
                    pd5.XsdName = "P-2-TIMING";
                    pd5.QualifiedName = "LinTpNode.p2Timing";
                    pd5.Description = "P2 timeout observation parameter.";
                    pd5.LowerMultiplicity = 0;
                    pd5.UpperMultiplicity = 1;
                    // P2Timing completes the four settings, each optional and single-valued, that
                    // moved here from the connection level.
                    pd5.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for TpAddressRef
                    IPropertyDescriptor pd6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional (0..1). The description lets a node go without it when the
                    // multicast TP address from the connection's MulticastRef is used, and both
                    // properties use the ITpAddressObjectRef descriptor.
                    pd6.Name = "TpAddressRef";
                    pd6.XsdName = "TP-ADDRESS-REF";
                    pd6.QualifiedName = "LinTpNode.tpAddress";
                    pd6.Description = "Reference to the TP Address that is used by the TpNode. This reference is optional in case that the multicast TP Address is used (reference from TpConnection).";
                    pd6.TypeDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor);
                    pd6.LowerMultiplicity = 0;
                    pd6.UpperMultiplicity = 1;
                    pd6.LifeCycleStatus = "valid";
                }

                // Later reads return this same object.
                return _typeDescriptor;
            }
        }
    }
}
