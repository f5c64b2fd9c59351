/*
 * Builds on first access, then caches, the descriptor for IIdsmModuleInstantiationObjectRef: a
 * reference whose one required property, Dest, points to an IdsmModuleInstantiation. Its shape
 * matches the IdsmInstance reference descriptor, with the same realized interfaces and a Dest
 * property of multiplicity exactly one. The first read also triggers
 * IIdsmModuleInstantiationHelper.TypeDescriptor to supply Dest's type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IIdsmModuleInstantiationObjectRefHelper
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
            _typeDescriptor = new TypeDescriptor(typeof(IIdsmModuleInstantiationObjectRef));
            _typeDescriptor.XsdName = @"IIdsmModuleInstantiationObjectRef";
            _typeDescriptor.QualifiedName = @"IdsmModuleInstantiationRef";
            _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     IdsmModuleInstantiation";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // The field is assigned before this line, so reading the property here yields this
            // same descriptor and the build does not recurse.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            {
              IPropertyDescriptor newPropertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_0.Name = @"Dest";
              newPropertyDescriptor_0.XsdName = @"DEST";
              newPropertyDescriptor_0.Description = @"Attribute DEST.";
              newPropertyDescriptor_0.LowerMultiplicity = 1;
              newPropertyDescriptor_0.UpperMultiplicity = 1;

              newPropertyDescriptor_0.LifeCycleStatus = @"valid";

              // Dest accepts only the module instantiation descriptor, which matches the single
              // valid target named in the description.
              newPropertyDescriptor_0.TypeDescriptors.Add(IIdsmModuleInstantiationHelper.TypeDescriptor);
            }
          }
          return _typeDescriptor;
        }
      }
  }
}
