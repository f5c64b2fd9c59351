/*
 * Builds and caches, on first read, the descriptor of ISdgTailoring. It holds the names, eleven
 * realized interfaces (itself first, then ten helper descriptors) and one optional reference
 * property, SdgClassRef. The field is assigned before it is filled, so the nested self-entry read
 * returns the partly built object and does not loop. The reference is typed by
 * ISdgClassObjectRefHelper's cached descriptor, the same one ISdgReference uses for DestSdgRef.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISdgTailoringHelper
  {
    /// <summary>
    /// Null before the first read; afterwards the single instance shared by all callers.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Construction happens once; every later read returns the stored descriptor.
        if (_typeDescriptor == null)
        {
          // Stored first so the self-reference a few lines down sees a non-null field.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISdgTailoring));
          _typeDescriptor.XsdName = "ISdgTailoring";
          _typeDescriptor.QualifiedName = "SdgTailoring";
          _typeDescriptor.Description = "Describes if the referenced Sdg may be attached to the current class.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Yields this descriptor itself, so ISdgTailoring lists itself among its realized
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgTailoringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementScopeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementScopeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          // Of the realized interfaces in the Sdg helpers shown, only this descriptor lists the
          // restriction-with-severity helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // SdgClassRef is the only property this descriptor adds.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_0_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_0_.Name = "SdgClassRef";
          tmpPropertyDescriptor_0_.XsdName = "SDG-CLASS-REF";
          tmpPropertyDescriptor_0_.QualifiedName = "SdgTailoring.sdgClass";
          tmpPropertyDescriptor_0_.Description = "Specification of the structure of the Special Data Group.";
          // Shares ISdgClassObjectRefHelper's cached descriptor with SdgReference.destSdg.
          tmpPropertyDescriptor_0_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgClassObjectRefHelper.TypeDescriptor);
          // Bounds 0..1: the class reference is optional, with at most one value.
          tmpPropertyDescriptor_0_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_0_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_0_.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
