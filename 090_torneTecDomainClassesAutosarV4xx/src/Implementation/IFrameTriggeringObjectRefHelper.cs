/*
 * Lazily builds the descriptor for a reference whose target may be any of four frame-triggering
 * kinds: CAN, Ethernet, FlexRay or LIN. Its Dest property lists all four target descriptors and
 * requires exactly one destination. The first read builds each of those four helper descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  Interface for object reference. Valid target types are:     CanFrameTriggering     EthernetFrameTriggering     FlexrayFrameTriggering     LinFrameTriggering
  /// </summary>
  public class IFrameTriggeringObjectRefHelper
  {
    /// <summary>
    /// Null until first access, then reused by every caller.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor "FrameTriggeringObjectRef" from the "AUTOSAR" domain model.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set first so that the self-add below returns this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFrameTriggeringObjectRef));
          _typeDescriptor.XsdName = "IFrameTriggeringObjectRef";
          _typeDescriptor.QualifiedName = "FrameTriggeringRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanFrameTriggering     EthernetFrameTriggering     FlexrayFrameTriggering     LinFrameTriggering";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "Dest";
            p.XsdName = "DEST";
            p.Description = "Attribute DEST.";
            // Four descriptors are added to one property, so a destination of any of these types
            // fits. They are held in the order they are added here.
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanFrameTriggeringHelper.TypeDescriptor);
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetFrameTriggeringHelper.TypeDescriptor);
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayFrameTriggeringHelper.TypeDescriptor);
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringHelper.TypeDescriptor);
            // Exactly one destination is stored, even though four types are allowed.
            p.LowerMultiplicity = 1;
            p.UpperMultiplicity = 1;
            p.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
