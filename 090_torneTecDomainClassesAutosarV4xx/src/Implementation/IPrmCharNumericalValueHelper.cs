/*
 * Lazily builds and caches a descriptor for IPrmCharNumericalValue. It carries names, a
 * description and two realized interfaces (itself and the base object descriptor) but adds no
 * property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPrmCharNumericalValueHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IPrmCharNumericalValue interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Only the first read builds. Later reads return the cached instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrmCharNumericalValue));
          _typeDescriptor.XsdName = "IPrmCharNumericalValue";
          _typeDescriptor.QualifiedName = "PrmCharNumericalValue";
          _typeDescriptor.Description = "This metaclass represents a numercial parameter characteristics.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already assigned here, so this read returns the descriptor under
          // construction and it lists itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
