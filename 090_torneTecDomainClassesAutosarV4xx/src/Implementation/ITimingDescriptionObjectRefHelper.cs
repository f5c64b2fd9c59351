/*
 * Builds, once, the metadata for a reference to a timing description. It has one required Dest
 * property whose allowed targets are the 22 event types of the event reference plus the event
 * chain, 23 in all. The first read of TypeDescriptor creates and caches the descriptor. Building
 * it reads the TypeDescriptor of each target helper, so those descriptors may be built during this
 * first access.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ITimingDescriptionObjectRefHelper
  {
    /// <summary>
    /// Stays null until TypeDescriptor is first read, and after that always holds the same
    /// instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        if (_typeDescriptor == null)
        {
          // Setting the field before filling it in is what lets the self-reference below return
          // instead of looping back into this block.
          _typeDescriptor = new TypeDescriptor(typeof(ITimingDescriptionObjectRef));
          _typeDescriptor.XsdName = "ITimingDescriptionObjectRef";
          _typeDescriptor.QualifiedName = "TimingDescriptionRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TdEventBswInternalBehavior     TdEventBswModeDeclaration     TdEventBswModule     TdEventComplex     TdEventFrClusterCycleStart     TdEventFrame     TdEventFrameEthernet     TdEventIPdu     TdEventISignal     TdEventModeDeclaration     TdEventOperation     TdEventServiceInstanceDiscovery     TdEventServiceInstanceEvent     TdEventServiceInstanceField     TdEventServiceInstanceMethod     TdEventSwcInternalBehavior     TdEventSwcInternalBehaviorReference     TdEventTrigger     TdEventTtCanCycleStart     TdEventVariableDataPrototype     TdEventVfbPortGroup     TdEventVfbReference     TimingDescriptionEventChain";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest has no qualified name set, only a name and an XSD name.
          propertyDescriptor0.Name = "Dest";
          propertyDescriptor0.XsdName = "DEST";
          propertyDescriptor0.Description = "Attribute DEST.";
          // The allowed target types are registered in the same order as the names listed in the
          // description.
          propertyDescriptor0.TypeDescriptors.Add(ITdEventBswInternalBehaviorHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventBswModeDeclarationHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventBswModuleHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventComplexHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventFrClusterCycleStartHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventFrameHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventIPduHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventISignalHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventOperationHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventServiceInstanceDiscoveryHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventServiceInstanceEventHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventServiceInstanceFieldHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventServiceInstanceMethodHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventSwcInternalBehaviorReferenceHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventTtCanCycleStartHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventVariableDataPrototypeHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventVfbPortGroupHelper.TypeDescriptor);
          propertyDescriptor0.TypeDescriptors.Add(ITdEventVfbReferenceHelper.TypeDescriptor);
          // This entry, the event chain, is the one target that the timing-description-event
          // reference does not allow.
          propertyDescriptor0.TypeDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor);
          // A 1..1 bound means exactly one Dest is required.
          propertyDescriptor0.LowerMultiplicity = 1;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
