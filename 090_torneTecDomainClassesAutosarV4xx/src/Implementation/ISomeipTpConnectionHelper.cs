/*
 * Lazily builds one shared descriptor for the ISomeipTpConnection interface on the first read of
 * TypeDescriptor and returns it unchanged afterwards. Besides names and status, it records four
 * optional single-valued properties: a separation time marked removed, and three references whose
 * target types come from object-reference helpers. Reading those helpers' descriptors during the
 * build can in turn build them.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class of the SomeipTpConnection-interface.
  /// </summary>
  /// <remarks>
  /// Auto generated. Do not modify.
  /// </remarks>
  public class ISomeipTpConnectionHelper
  {
    /// <summary>
    /// Null until the getter first runs; the getter is the only code that writes it.
    /// </summary>
    private static Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the <see cref="Foundation.ITypeDescriptor"/> for this type.
    /// </summary>
    /// <value>
    /// The type descriptor.
    /// </value>
    /// <remarks>
    /// Auto generated. Do not modify.
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the rest so that the self-entry added to RealizedInterfaceDescriptors
          // gets this object back instead of re-entering the build.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipTpConnection));
          _typeDescriptor.XsdName = @"ISomeipTpConnection";
          _typeDescriptor.QualifiedName = @"SomeipTpConnection";
          _typeDescriptor.Description = @"A connection identifies the sender and the receiver of this particular communication. The SOME/IP TP module routes a Pdu through this connection.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          //for indirect realized interfaces we must manually add the TypeDescriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Only two realized entries here, the descriptor itself and the IAutosarObject one,
          // against eleven in the SomeipTpConfig descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // SeparationTime keeps a full descriptor with status removed. Unlike the three
          // references that follow, it gets no element type descriptor, and its bounds of 0..1
          // allow it to be absent.
          Foundation.IPropertyDescriptor pd_separationTime = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_separationTime.Name = "SeparationTime";
          pd_separationTime.XsdName = @"SEPARATION-TIME";
          pd_separationTime.QualifiedName = @"SomeipTpConnection.separationTime";
          pd_separationTime.Description = @"Sets the duration of the minimum time in seconds the SOME/IP TP module shall wait between the transmissions of NPdus. [LifeCycleStatus = REMOVED!!!]";
          pd_separationTime.LowerMultiplicity = 0;
          pd_separationTime.UpperMultiplicity = 1;
          pd_separationTime.LifeCycleStatus = "removed";
          
          Foundation.IPropertyDescriptor pd_tpChannel = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_tpChannel.Name = "TpChannelRef";
          pd_tpChannel.XsdName = @"TP-CHANNEL-REF";
          pd_tpChannel.QualifiedName = @"SomeipTpConnection.tpChannel";
          pd_tpChannel.Description = @"Assignment of configuration properties valid for this SomeipTpConnection.";
          // The channel link is typed by an object-reference descriptor rather than by the channel
          // descriptor itself, so this property describes a reference, bounded 0..1.
          pd_tpChannel.TypeDescriptors.Add(ISomeipTpChannelObjectRefHelper.TypeDescriptor);
          pd_tpChannel.LowerMultiplicity = 0;
          pd_tpChannel.UpperMultiplicity = 1;
          pd_tpChannel.LifeCycleStatus = "valid";
          
          Foundation.IPropertyDescriptor pd_tpSdu = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_tpSdu.Name = "TpSduRef";
          pd_tpSdu.XsdName = @"TP-SDU-REF";
          pd_tpSdu.QualifiedName = @"SomeipTpConnection.tpSdu";
          pd_tpSdu.Description = @"Reference to an IPdu that is segmented by the Transport Protocol.";
          // TpSduRef and TransportPduRef both take the IPduTriggeringObjectRefHelper descriptor,
          // so the element type alone cannot tell them apart; only Name, XsdName and QualifiedName
          // differ.
          pd_tpSdu.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
          pd_tpSdu.LowerMultiplicity = 0;
          pd_tpSdu.UpperMultiplicity = 1;
          pd_tpSdu.LifeCycleStatus = "valid";
          
          Foundation.IPropertyDescriptor pd_transportPdu = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_transportPdu.Name = "TransportPduRef";
          pd_transportPdu.XsdName = @"TRANSPORT-PDU-REF";
          pd_transportPdu.QualifiedName = @"SomeipTpConnection.transportPdu";
          pd_transportPdu.Description = @"Reference to the segmented IPdu.";
          pd_transportPdu.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
          pd_transportPdu.LowerMultiplicity = 0;
          pd_transportPdu.UpperMultiplicity = 1;
          pd_transportPdu.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
  }
}
