/*
 * Lazily builds and caches the descriptor for ISecurityEventContextDataElementObjectRef, an
 * interface that realizes the object-reference and reference descriptors. It adds one required
 * Dest property whose type is the context data element descriptor, so reading this getter also
 * builds that element descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class ISecurityEventContextDataElementObjectRefHelper {
    /// <summary>
    /// Holds the descriptor built by the first read; it is null until then.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(ISecurityEventContextDataElementObjectRef));
          _typeDescriptor.XsdName = "ISecurityEventContextDataElementObjectRef";
          _typeDescriptor.QualifiedName = "SecurityEventContextDataElementRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SecurityEventContextDataElement";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"Dest";
            propertyDescriptor.XsdName = @"DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // Links the reference to its target type. Lower and upper 1 make Dest required and
            // single-valued, and, unlike the element's own properties, no QualifiedName is set on
            // it.
            propertyDescriptor.TypeDescriptors.Add(ISecurityEventContextDataElementHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
