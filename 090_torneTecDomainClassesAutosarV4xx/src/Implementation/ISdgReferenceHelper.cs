/*
 * Creates and caches, on first read, the descriptor of ISdgReference: its names, eight realized
 * interfaces starting with itself, and a single property, DestSdgRef. The field is set before it
 * is filled, so the self-entry read of ISdgReferenceHelper.TypeDescriptor returns the object under
 * construction. DestSdgRef is typed by ISdgClassObjectRefHelper's descriptor, which that helper
 * caches. Because of that cache, this property and ISdgTailoring's SdgClassRef are typed by the
 * same descriptor instance.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISdgReferenceHelper
  {
    /// <summary>
    /// Null until the getter first runs; then shared by all callers.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read enters this block; later reads return the cached object.
        if (_typeDescriptor == null)
        {
          // Assigned before filling, which the self-reference below relies on to avoid recursion.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISdgReference));
          _typeDescriptor.XsdName = "ISdgReference";
          _typeDescriptor.QualifiedName = "SdgReference";
          _typeDescriptor.Description = "Describes an attribute of a SdgClass which is used on the definition side to model a reference from one Sdg to another Sdg on the value side.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the same descriptor being built, so it appears in its own realized-interface
          // list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgAttributeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // DestSdgRef is the only property this descriptor adds.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_0_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_0_.Name = "DestSdgRef";
          tmpPropertyDescriptor_0_.XsdName = "DEST-SDG-REF";
          tmpPropertyDescriptor_0_.QualifiedName = "SdgReference.destSdg";
          tmpPropertyDescriptor_0_.Description = "Refers to a SdgClass which is used on the definition side to model the destination type of the referenced Sdg. On the value side the reference is realized by means of the originating Sdg defining an sdgx attribute which refers to the sdgCaption of the referenced Sdg.";
          // Reading ISdgClassObjectRefHelper.TypeDescriptor builds that descriptor if it has not
          // been read yet.
          tmpPropertyDescriptor_0_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgClassObjectRefHelper.TypeDescriptor);
          // Bounds 0..1: the reference is optional, with at most one target.
          tmpPropertyDescriptor_0_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_0_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_0_.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
