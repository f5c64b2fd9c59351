/*
 * Lazily builds and caches the descriptor for a choice interface whose valid element types are
 * DataPrototypeWithApplicationDataTypeInSystemRef and ImplementationDataTypeElementInSystemRef. It
 * adds no properties and realizes itself, IDataPrototypeInSystemRef and the base AutosarObject
 * interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeTransformationProps_DataPrototypeRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned first so the self-reference below returns this instance instead
          // of rebuilding.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeTransformationProps_DataPrototypeRef));
          _typeDescriptor.XsdName = @"IDataPrototypeTransformationProps_DataPrototypeRef";
          // QualifiedName equals the XSD name here as well.
          _typeDescriptor.QualifiedName = @"IDataPrototypeTransformationProps_DataPrototypeRef";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     DataPrototypeWithApplicationDataTypeInSystemRef     ImplementationDataTypeElementInSystemRef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
         
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeTransformationProps_DataPrototypeRefHelper.TypeDescriptor);
          // Unlike the in-port-interface choice helpers, this one realizes
          // IDataPrototypeInSystemRef rather than IDataPrototypeReference.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeInSystemRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
        }
        return _typeDescriptor;
      }
    }
  }
}
