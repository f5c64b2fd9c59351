/*
 * Builds once and caches the descriptor for the choice interface of a binary manifest item's
 * DefaultValue. It declares no properties; it only names itself, the common item-value interface
 * and the base object interface as realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBinaryManifestItem_DefaultValueHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // BinaryManifestItem's DefaultValue property lists the numerical and pointer descriptors
          // directly rather than this one.
          _typeDescriptor = new TypeDescriptor(typeof(IBinaryManifestItem_DefaultValue));
          _typeDescriptor.XsdName = "IBinaryManifestItem_DefaultValue";
          // QualifiedName repeats the interface name, including its prefix and underscore, unlike
          // the model-style names of the non-choice descriptors.
          _typeDescriptor.QualifiedName = "IBinaryManifestItem_DefaultValue";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     BinaryManifestItemNumericalValue     BinaryManifestItemPointerValue";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItem_DefaultValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
