/*
 * Lazily builds and caches the descriptor for the conditional coupling-port reference. It realizes
 * itself, IAutosarObject and IHasVariationPoint, and carries one required reference property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortRefConditional Type Descriptor:
  // This element was generated/modified due to an atpVariation stereotype.
  public class ICouplingPortRefConditionalHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // First access creates and stores the descriptor; setting the field before the
        // self-reference Add keeps that re-entrant getter call from recursing.
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortRefConditional));
          _typeDescriptor.XsdName = "ICouplingPortRefConditional";
          _typeDescriptor.QualifiedName = "CouplingPortRefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property CouplingPortRef
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "CouplingPortRef";
          propertyDescriptor.XsdName = "COUPLING-PORT-REF";
          propertyDescriptor.QualifiedName = "CouplingPort";
          propertyDescriptor.TypeDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor);
          // Bounds 1 to 1 make CouplingPortRef mandatory and single, unlike the optional
          // properties of the other helpers here.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          // Flagged as an identity contributor; as the only property of this type, it alone
          // carries that flag here.
          propertyDescriptor.IsIdentityContributor = true;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
