/*
 * Builds the descriptor for DataPrototypeInServiceInterfaceRef on first read and caches it. It
 * offers two optional ways to point at data: an instance reference into a service interface, typed
 * by the service instance-ref descriptor, or a reference into the structure of an implementation
 * data type. Both properties have bounds 0 to 1 and status valid. The first read here also reads
 * the two descriptors they depend on.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeInServiceInterfaceRefHelper
  {
    /// <summary>
    /// Null until the first read; afterwards the same descriptor is returned.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set first so that the self-entry added to the realized interfaces
          // resolves to this object instead of re-entering the build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDataPrototypeInServiceInterfaceRef));
          _typeDescriptor.XsdName = "IDataPrototypeInServiceInterfaceRef";
          _typeDescriptor.QualifiedName = "DataPrototypeInServiceInterfaceRef";
          _typeDescriptor.Description = "This meta-class represents the ability to refer to an AUTOSAR DataPrototype in the context of a ServiceInterface.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor dataPrototypeIrefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          dataPrototypeIrefPropertyDesc.Name = "DataPrototypeIref";
          dataPrototypeIrefPropertyDesc.XsdName = "DATA-PROTOTYPE-IREF";
          dataPrototypeIrefPropertyDesc.QualifiedName = "DataPrototypeInServiceInterfaceRef.dataPrototype";
          dataPrototypeIrefPropertyDesc.Description = "This element represents the ability to: * refer to a DataPrototype in the context of a ServiceInterface. * refer to the internal structure of a DataPrototype in which is typed by an ApplicationDatatype the context of a ServiceInterface.";
          // Reuses the service instance-ref descriptor, the same one the port-interface reference
          // uses for its service-interface property.
          dataPrototypeIrefPropertyDesc.TypeDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor);
          dataPrototypeIrefPropertyDesc.LowerMultiplicity = 0;
          dataPrototypeIrefPropertyDesc.UpperMultiplicity = 1;
          dataPrototypeIrefPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor elementInImplDatatypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          elementInImplDatatypePropertyDesc.Name = "ElementInImplDatatype";
          elementInImplDatatypePropertyDesc.XsdName = "ELEMENT-IN-IMPL-DATATYPE";
          elementInImplDatatypePropertyDesc.QualifiedName = "DataPrototypeInServiceInterfaceRef.elementInImplDatatype";
          elementInImplDatatypePropertyDesc.Description = "This element represents the ability to refer to the internal structure of an AutosarDataPrototype which is typed by an ImplementationDatatype in the context of a ServiceInterface.";
          // The element type comes from the helper for references into implementation data type
          // elements, not from an instance-ref descriptor.
          elementInImplDatatypePropertyDesc.TypeDescriptors.Add(IPortInterfaceElementInImplementationDatatypeRefHelper.TypeDescriptor);
          elementInImplDatatypePropertyDesc.LowerMultiplicity = 0;
          // With both properties at bounds 0 to 1, the descriptor itself does not require either
          // path to be filled.
          elementInImplDatatypePropertyDesc.UpperMultiplicity = 1;
          elementInImplDatatypePropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
