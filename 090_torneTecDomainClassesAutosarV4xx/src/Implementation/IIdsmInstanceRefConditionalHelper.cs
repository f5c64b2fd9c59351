/*
 * Lazily builds and caches the descriptor for IIdsmInstanceRefConditional, whose one property,
 * IdsmInstanceRef, holds exactly one reference to an IdsmInstance. The property's type comes from
 * IIdsmInstanceObjectRefHelper.TypeDescriptor, so the first read here chains into that helper and,
 * through it, into IIdsmInstanceHelper. Later reads skip the build and return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IIdsmInstanceRefConditionalHelper
  {
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Static property to retrieve the type descriptor belonging to this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(IIdsmInstanceRefConditional));
            _typeDescriptor.XsdName = @"IIdsmInstanceRefConditional";
            _typeDescriptor.QualifiedName = @"IdsmInstanceRefConditional";
            _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // Because _typeDescriptor is already set, this nested read returns the same object,
            // which becomes the first entry of its own realized interface list.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            {
              IPropertyDescriptor newPropertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_0.Name = @"IdsmInstanceRef";
              newPropertyDescriptor_0.XsdName = @"IDSM-INSTANCE-REF";
              newPropertyDescriptor_0.QualifiedName = @"IdsmInstance";
              newPropertyDescriptor_0.LowerMultiplicity = 1;
              newPropertyDescriptor_0.UpperMultiplicity = 1;
              // IdsmInstanceRef is flagged as an identity contributor; it is the only property in
              // these descriptors that sets this flag.
              newPropertyDescriptor_0.IsIdentityContributor = true;

              newPropertyDescriptor_0.LifeCycleStatus = @"valid";

              newPropertyDescriptor_0.TypeDescriptors.Add(IIdsmInstanceObjectRefHelper.TypeDescriptor);
            }
          }
          return _typeDescriptor;
        }
      }
  }
}
