/*
 * Lazily builds and caches the descriptor for the variation-aware wrapper around a module
 * description reference, which holds one mandatory reference property. Its first read chains
 * through the object-reference helper to the module description helper, building those descriptors
 * too if they do not exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// AUTOSAR modeling for realized interfaces TypeDescriptor/XsdName/QualifiedName/Descripton/IsInterface/LifeCycleStatus and all PropertyDescriptors.
  /// </summary>
  public class IBswModuleDescriptionRefConditionalHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBswModuleDescriptionRefConditional));
          _typeDescriptor.XsdName = "IBswModuleDescriptionRefConditional";
          _typeDescriptor.QualifiedName = "BswModuleDescriptionRefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The self-entry returns the instance just stored; the wrapper also realizes the
          // variation-point interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleDescriptionRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


          {
            IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor5.Name = "BswModuleDescriptionRef";
            propertyDescriptor5.XsdName = "BSW-MODULE-DESCRIPTION-REF";
            propertyDescriptor5.QualifiedName = "BswModuleDescription";
            // Typed by the object-reference descriptor rather than by the module description
            // itself, so the wrapper holds a reference, not the element.
            propertyDescriptor5.TypeDescriptors.Add(IBswModuleDescriptionObjectRefHelper.TypeDescriptor);
            propertyDescriptor5.LowerMultiplicity = 1;
            propertyDescriptor5.UpperMultiplicity = 1;
            // This is the only property in these helpers with IsIdentityContributor set, and
            // exactly one value is required.
            propertyDescriptor5.IsIdentityContributor = true;
            propertyDescriptor5.LifeCycleStatus = "valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }

}
