/*
 * Builds the metadata object that describes the FlexrayTpConnection interface on first request,
 * then keeps it. The object holds the interface's XML schema name, its qualified model name, its
 * description text, the interfaces it realizes, and nine property descriptors with names, XML
 * element names, target types and multiplicities. The getter fills one static field and returns
 * that same instance on every later call, so all callers share one descriptor. Reference
 * properties get their target types by asking other helpers for their descriptors, so the first
 * build here also starts the first builds of those helpers. Nothing resets the field, so the
 * property list is fixed once built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Helper class providing static methods for interface 'FlexrayTpConnection'.
  /// </summary>
  public class IFlexrayTpConnectionHelper
  {
    /// <summary>
    /// Cached descriptor; null means it has not been built yet.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor of interface 'FlexrayTpConnection'.
    /// </summary>
    /// <value>
    /// The type descriptor of interface 'FlexrayTpConnection'.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read finds null and runs the build; every later read goes straight to the
        // return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything is filled in, and this order matters. When
          // TypeDescriptor is read further down, it finds a non-null field and returns this partly
          // built object instead of recursing without end. Any helper reached from here that asks
          // back for this descriptor also gets the unfinished instance.
          _typeDescriptor = new TypeDescriptor(typeof(IFlexrayTpConnection));
          _typeDescriptor.XsdName = "IFlexrayTpConnection";
          _typeDescriptor.QualifiedName = "FlexrayTpConnection";
          _typeDescriptor.Description = @"A connection identifies the sender and the receiver of this particular communication. The FlexRayTp module routes a Pdu through this connection. In a System Description the references to the PduPools are mandatory. In an ECU Extract these references can be optional: On unicast connections these references are always mandatory. On multicast the txPduPool is mandatory on the sender side. The rxPduPool is mandatory on the receiver side. On Gateway ECUs both references are mandatory.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The descriptor lists itself among its realized interfaces. This works only because the
          // field was set at the top of the block, so the getter hands back this same object.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The other realized interfaces come from other helpers, and each is built the first
          // time it is asked for. They appear in the list in the order they are added here.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // A new property descriptor is taken from the collection and filled in. The same
          // variable is reused for all nine properties, so each block sets all its fields before
          // the variable moves on to the next new entry.
          var tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // No TypeDescriptors entry is added for this property, unlike the reference properties
          // below, so the descriptor records no target type for it.
          tempPropertyDescriptor.Name = "BandwidthLimitation";
          tempPropertyDescriptor.XsdName = "BANDWIDTH-LIMITATION";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.bandwidthLimitation";
          tempPropertyDescriptor.Description = "Specifies whether the connection requires a bandwidth limitation or not.";
          // Bounds of 0 and 1 make the property optional with at most one value. All nine
          // properties here start at 0.
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "DirectTpSduRef";
          tempPropertyDescriptor.XsdName = "DIRECT-TP-SDU-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.directTpSdu";
          tempPropertyDescriptor.Description = "Reference to the IPdu that is segmented by the Transport Protocol.";
          // The target type is the IPdu reference descriptor from its helper, which is built at
          // this point if nothing has asked for it before.
          tempPropertyDescriptor.TypeDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "MulticastRef";
          tempPropertyDescriptor.XsdName = "MULTICAST-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.multicast";
          tempPropertyDescriptor.Description = "TP address for 1:n connections.";
          tempPropertyDescriptor.TypeDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "ReceiverRefs";
          tempPropertyDescriptor.XsdName = "RECEIVER-REFS";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.receiver";
          tempPropertyDescriptor.Description = "The target of the TP connection.";
          tempPropertyDescriptor.TypeDescriptors.Add(IFlexrayTpNodeObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          // An upper bound of int.MaxValue marks an unbounded list, so a connection can have zero
          // or more receivers. This fits the plural Refs name and the RECEIVER-REFS element, while
          // TransmitterRef below is limited to one.
          tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "ReversedTpSduRef";
          tempPropertyDescriptor.XsdName = "REVERSED-TP-SDU-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.reversedTpSdu";
          tempPropertyDescriptor.Description = "Reference to the IPdu that is segmented by the Transport Protocol. If support of both sending and receiving is used, this association references the IPdu used for the additional second direction.";
          // This property has the same target type as DirectTpSduRef; only Name, XsdName,
          // QualifiedName and Description tell the two apart.
          tempPropertyDescriptor.TypeDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "RxPduPoolRef";
          tempPropertyDescriptor.XsdName = "RX-PDU-POOL-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.rxPduPool";
          tempPropertyDescriptor.Description = "A connection has a reference to a set of NPdus (FrTpRxPduPool) which are defined for receiving data via this particular connection. The following constraint is valid only for the System Extract/ECU Extract: In case this connection is applied to the transmitter the rxPduPool holds the actually received NPdus. In case this connection is applied to the receiver the rxPduPool holds the actually sent NPdus.";
          // RxPduPoolRef and TxPduPoolRef share the pool reference type, and both stay optional at
          // 0..1. Their descriptions say when they are mandatory, but these settings do not record
          // that.
          tempPropertyDescriptor.TypeDescriptors.Add(IFlexrayTpPduPoolObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "TpConnectionControlRef";
          tempPropertyDescriptor.XsdName = "TP-CONNECTION-CONTROL-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.tpConnectionControl";
          tempPropertyDescriptor.Description = "Reference to the connection control.";
          tempPropertyDescriptor.TypeDescriptors.Add(IFlexrayTpConnectionControlObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "TransmitterRef";
          tempPropertyDescriptor.XsdName = "TRANSMITTER-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.transmitter";
          tempPropertyDescriptor.Description = "The source of the TP connection.";
          // Receiver and transmitter target the same node reference type. Only the upper bound
          // differs: 1 here, against int.MaxValue for ReceiverRefs.
          tempPropertyDescriptor.TypeDescriptors.Add(IFlexrayTpNodeObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "TxPduPoolRef";
          tempPropertyDescriptor.XsdName = "TX-PDU-POOL-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpConnection.txPduPool";
          tempPropertyDescriptor.Description = "A connection has a reference to a set of NPdus (FrTpTxPduPool) which are defined for sending data via this particular connection. The following constraint is valid only for the System Extract/ECU Extract: In case this connection is applied to the transmitter the txPduPool holds the actually sent NPdus. In case this connection is applied to the receiver the txPduPool holds the actually received NPdus.";
          tempPropertyDescriptor.TypeDescriptors.Add(IFlexrayTpPduPoolObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

        }
        // Returns the cached instance, whether it was built just now or on an earlier call.
        return _typeDescriptor;
      }
    }
    }
}
