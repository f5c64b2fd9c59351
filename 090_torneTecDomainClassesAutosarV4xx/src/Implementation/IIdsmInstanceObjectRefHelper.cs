/*
 * Builds, on first read, the metadata descriptor for the IIdsmInstanceObjectRef interface: its XSD
 * and qualified names, description, life cycle status, the interface descriptors it realizes, and
 * one property, Dest. The descriptor is kept in a static field and returned unchanged on every
 * later read. Dest takes exactly one value, and its type comes from
 * IIdsmInstanceHelper.TypeDescriptor, so the first read here also builds that helper's descriptor
 * if it does not exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IIdsmInstanceObjectRefHelper
  {
      /// <summary>
      /// Null until TypeDescriptor is first read; from then on it holds the one shared descriptor
      /// for this type.
      /// </summary>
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
            _typeDescriptor = new TypeDescriptor(typeof(IIdsmInstanceObjectRef));
            _typeDescriptor.XsdName = @"IIdsmInstanceObjectRef";
            _typeDescriptor.QualifiedName = @"IdsmInstanceRef";
            _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     IdsmInstance";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"valid";

            // The field is already assigned at this point, so this read of TypeDescriptor returns
            // the half-built descriptor instead of recursing. The type therefore lists itself
            // first among its realized interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            {
              IPropertyDescriptor newPropertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_0.Name = @"Dest";
              newPropertyDescriptor_0.XsdName = @"DEST";
              newPropertyDescriptor_0.Description = @"Attribute DEST.";
              // With lower and upper multiplicity both 1, Dest is required and holds a single
              // value.
              newPropertyDescriptor_0.LowerMultiplicity = 1;
              newPropertyDescriptor_0.UpperMultiplicity = 1;

              newPropertyDescriptor_0.LifeCycleStatus = @"valid";

              newPropertyDescriptor_0.TypeDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor);
            }
          }
          return _typeDescriptor;
        }
      }
  }
}
