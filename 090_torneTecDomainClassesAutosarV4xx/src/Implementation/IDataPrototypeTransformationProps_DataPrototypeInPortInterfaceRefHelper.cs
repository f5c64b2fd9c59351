/*
 * Lazily builds and caches the descriptor for a choice interface listing
 * DataPrototypeInPortInterfaceRef and ImplementationDataTypeElementInPortInterfaceRef as valid
 * element types. It adds no properties and realizes itself, IDataPrototypeReference and the base
 * AutosarObject interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored before the self-reference, so the nested getter read finds the field set and
          // does not recurse.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef));
          _typeDescriptor.XsdName = @"IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef";
          // QualifiedName is identical to the XSD name rather than a shortened form.
          _typeDescriptor.QualifiedName = @"IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     DataPrototypeInPortInterfaceRef     ImplementationDataTypeElementInPortInterfaceRef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
         
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRefHelper.TypeDescriptor);
          // This shares the removed IDataPrototypeReference descriptor as a realized interface
          // with the other in-port-interface choice helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
        }
        return _typeDescriptor;
      }
    }
  }
}
