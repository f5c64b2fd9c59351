/*
 * Lazily builds and caches the descriptor for a choice interface whose description names
 * DataPrototypeInPortInterfaceRef and ImplementationDataTypeElementInPortInterfaceRef as valid
 * element types. It adds no properties and realizes itself, IDataPrototypeReference and the base
 * AutosarObject interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference below, so the re-entrant read returns
          // this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef));
          _typeDescriptor.XsdName = @"IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef";
          // QualifiedName repeats the XSD name, unlike helpers that use a shorter qualified name.
          _typeDescriptor.QualifiedName = @"IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     DataPrototypeInPortInterfaceRef     ImplementationDataTypeElementInPortInterfaceRef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
         
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRefHelper.TypeDescriptor);
          // This links to the IDataPrototypeReference descriptor, whose type is marked removed.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
        }
        return _typeDescriptor;
      }
    }
  }
}
