/*
 * Builds, once, the metadata for a reference to a timing-description event: its names, its
 * realized interfaces and a single required Dest property. Dest is allowed to point at any of a
 * fixed set of event types. The first read of TypeDescriptor creates and caches the descriptor,
 * and later reads reuse it. Filling the Dest targets reads 22 other helpers, so this first access
 * can also build all of those descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ITimingDescriptionEventObjectRefHelper
  {
    /// <summary>
    /// Cache for the descriptor. It is null only before the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        if (_typeDescriptor == null)
        {
          // The cached field is assigned first, so the self-reference below returns this instance
          // rather than re-entering the build.
          _typeDescriptor = new TypeDescriptor(typeof(ITimingDescriptionEventObjectRef));
          _typeDescriptor.XsdName = "ITimingDescriptionEventObjectRef";
          _typeDescriptor.QualifiedName = "TimingDescriptionEventRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TdEventBswInternalBehavior     TdEventBswModeDeclaration     TdEventBswModule     TdEventComplex     TdEventFrClusterCycleStart     TdEventFrame     TdEventFrameEthernet     TdEventIPdu     TdEventISignal     TdEventModeDeclaration     TdEventOperation     TdEventServiceInstanceDiscovery     TdEventServiceInstanceEvent     TdEventServiceInstanceField     TdEventServiceInstanceMethod     TdEventSwcInternalBehavior     TdEventSwcInternalBehaviorReference     TdEventTrigger     TdEventTtCanCycleStart     TdEventVariableDataPrototype     TdEventVfbPortGroup     TdEventVfbReference";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor is its own first realized interface, followed by the reference base
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest gets a name and an XSD name but no qualified name, unlike the properties in the
          // non-reference helpers.
          propertyDescriptor0.Name = "Dest";
          propertyDescriptor0.XsdName = "DEST";
          propertyDescriptor0.Description = "Attribute DEST.";
          // Each Add registers one allowed target type. The 22 entries follow the same order as
          // the names in the description above, so a target added here should also be added to
          // that text.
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
          // With 1..1, a reference must carry exactly one Dest.
          propertyDescriptor0.LowerMultiplicity = 1;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
