/*
 * Lazily builds and caches the descriptor for ISecurityEventContextDataElementRefConditional,
 * which realizes the base object and variation-point descriptors and holds one required reference
 * property. That property takes its type from the object-reference helper. On a first read the
 * order is therefore this descriptor first, then the reference descriptor, then the element
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class ISecurityEventContextDataElementRefConditionalHelper {
    /// <summary>
    /// Null until the first read; afterwards the getter hands back this instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(ISecurityEventContextDataElementRefConditional));
          _typeDescriptor.XsdName = "ISecurityEventContextDataElementRefConditional";
          _typeDescriptor.QualifiedName = "SecurityEventContextDataElementRefConditional";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SecurityEventContextDataElementRef";
            propertyDescriptor.XsdName = @"SECURITY-EVENT-CONTEXT-DATA-ELEMENT-REF";
            propertyDescriptor.QualifiedName = @"SecurityEventContextDataElement";
            propertyDescriptor.TypeDescriptors.Add(ISecurityEventContextDataElementObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            // This is the only property among these helpers flagged with IsIdentityContributor.
            // Lower and upper 1 make it required and single-valued.
            propertyDescriptor.IsIdentityContributor = true;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
