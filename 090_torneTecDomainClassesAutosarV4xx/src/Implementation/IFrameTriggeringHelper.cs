/*
 * Lazily builds and caches the descriptor for the FrameTriggering interface. Besides names and
 * realized interfaces, it defines three properties, each typed by another helper's descriptor: an
 * open-ended list of FramePort references, an optional single Frame reference, and an open-ended,
 * splitable list of conditional PDU triggering references. Reading it pulls in
 * IFramePortObjectRefHelper, which in turn builds IFramePortHelper. It also pulls in the frame and
 * PDU triggering helpers, each built once and then reused.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  The FrameTriggering describes the instance of a frame sent on a channel and defines the manner of triggering (timing information) and identification of a frame on the channel, on which it is sent.  For the same frame, if FrameTriggerings exist on more than one channel of the same cluster the fan-out/in is handled by the Bus interface.
  /// </summary>
  public class IFrameTriggeringHelper
  {
    /// <summary>
    /// Null until first access; afterwards the one descriptor returned to all callers.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor "FrameTriggering" from the "AUTOSAR" domain model.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the self-add and before the helper calls below. Any read of
          // this getter during construction therefore returns this partly filled object rather
          // than building another.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFrameTriggering));
          _typeDescriptor.XsdName = "IFrameTriggering";
          _typeDescriptor.QualifiedName = "FrameTriggering";
          _typeDescriptor.Description = "The FrameTriggering describes the instance of a frame sent on a channel and defines the manner of triggering (timing information) and identification of a frame on the channel, on which it is sent. For the same frame, if FrameTriggerings exist on more than one channel of the same cluster the fan-out/in is handled by the Bus interface.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-reference: the field is already set, so no recursion happens.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "FramePortRefs";
            p.XsdName = "FRAME-PORT-REFS";
            p.QualifiedName = "FrameTriggering.framePort";
            p.Description = "References to the FramePort on every ECU of the system which sends and/or receives the frame. References for both the sender and the receiver side shall be included when the system is completely defined.";
            // This is typed by the FramePort reference descriptor. A first read therefore builds
            // FrameTriggering, then FramePortObjectRef, then FramePort.
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFramePortObjectRefHelper.TypeDescriptor);
            p.LowerMultiplicity = 0;
            // int.MaxValue serves as the upper bound for an open-ended list that may also be
            // empty.
            p.UpperMultiplicity = int.MaxValue;
            p.LifeCycleStatus = "valid";
          }
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "FrameRef";
            p.XsdName = "FRAME-REF";
            p.QualifiedName = "FrameTriggering.frame";
            p.Description = "One frame can be triggered several times, e.g. on different channels. If a frame has no frame triggering, it wont be sent at all. A frame triggering has assigned exactly one frame, which it triggers.";
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameObjectRefHelper.TypeDescriptor);
            // Multiplicity 0..1: the frame reference may be absent, and at most one is stored.
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = 1;
            p.LifeCycleStatus = "valid";
          }
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "PduTriggerings";
            p.XsdName = "PDU-TRIGGERINGS";
            p.QualifiedName = "FrameTriggering.pduTriggering";
            p.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringRefConditionalHelper.TypeDescriptor);
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = int.MaxValue;
            // Unlike the other two properties, this one is marked splitable. Its split key names
            // two comma-separated paths: the PDU triggering and its variation point's short label.
            // It also gets a latest binding time of "postBuild".
            p.IsSplitable = true;
            p.Splitkey = "pduTriggering.pduTriggering, pduTriggering.variationPoint.shortLabel";
            p.LatestBindingTime = "postBuild";
            p.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
