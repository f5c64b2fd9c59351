/*
 * Describes the reference type that points at a BswSchedulerNamePrefix, and caches the descriptor
 * on first read. Besides itself, it realizes the object-ref, ref and object interfaces. It
 * declares one property, Dest, whose allowed type is the name-prefix descriptor from
 * IBswSchedulerNamePrefixHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A small view class (facade) to provide static members of interface
  /// <see cref="torneTec.DomainClasses.Autosar.V4xx.IBswSchedulerNamePrefixObjectRef"/>.
  /// </summary>
  public class IBswSchedulerNamePrefixObjectRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBswSchedulerNamePrefixObjectRef));
          _typeDescriptor.XsdName = "IBswSchedulerNamePrefixObjectRef";
          // The qualified name differs from the XSD name by more than the leading I: it ends in
          // Ref rather than ObjectRef.
          _typeDescriptor.QualifiedName = "BswSchedulerNamePrefixRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswSchedulerNamePrefix";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // AddNew returns the property descriptor that the following lines fill in; Dest is the
          // only property declared for this type.
          var p1 = _typeDescriptor.PropertyDescriptors.AddNew();
          p1.Name = "Dest";
          p1.XsdName = "DEST";
          p1.Description = "Attribute DEST.";
          p1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswSchedulerNamePrefixHelper.TypeDescriptor);
          // A lower and upper bound of 1 mean that a reference carries exactly one Dest, neither
          // optional nor repeated.
          p1.LowerMultiplicity = 1;
          p1.UpperMultiplicity = 1;
          p1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
