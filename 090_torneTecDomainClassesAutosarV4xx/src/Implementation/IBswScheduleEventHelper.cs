/*
 * Lazily creates and caches one type descriptor for the IBswScheduleEvent interface, which
 * describes a BSW event that can start a schedulable entity. It follows the same steps as the
 * other helpers. It creates the descriptor, fills in the names, description, interface flag and
 * status, then adds realized-interface descriptors. The list holds the descriptor itself followed
 * by eight others, taken from the event, identifiable, referrable, object and variation-point
 * helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A small view class (facade) to provide static members of interface
  /// <see cref="torneTec.DomainClasses.Autosar.V4xx.IBswScheduleEvent"/>.
  /// </summary>
  public class IBswScheduleEventHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the realized-interface list is filled, so the self-entry
          // and any nested read both get this instance rather than a new one.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBswScheduleEvent));
          _typeDescriptor.XsdName = "IBswScheduleEvent";
          _typeDescriptor.QualifiedName = "BswScheduleEvent";
          _typeDescriptor.Description = "BswEvent that is able to start a BswSchedulabeEntity.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each entry from here on triggers the named helper's own lazy build on its first read,
          // so the first call here may create several descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
