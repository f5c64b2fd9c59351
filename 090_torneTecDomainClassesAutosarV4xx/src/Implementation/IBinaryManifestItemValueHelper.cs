/*
 * Lazily creates and caches the descriptor for the IBinaryManifestItemValue interface. It declares
 * no properties of its own and only lists the interfaces it realizes: itself, then AutosarObject.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBinaryManifestItemValueHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBinaryManifestItemValue));
        _typeDescriptor.XsdName = "IBinaryManifestItemValue";
        _typeDescriptor.QualifiedName = "BinaryManifestItemValue";
        _typeDescriptor.Description = "This meta-class has the ability to act as an abstract base class for values of binary manifest item.";
        _typeDescriptor.IsInterface = new bool?(true);
        _typeDescriptor.LifeCycleStatus = "valid";
        // The field was assigned above, so this self-lookup returns the same instance instead of
        // building again.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemValueHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        return _typeDescriptor;
      }
    }
  }
}
