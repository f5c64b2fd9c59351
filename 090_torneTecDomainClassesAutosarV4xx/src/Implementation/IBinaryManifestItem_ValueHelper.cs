/*
 * Builds on first use and caches the descriptor for the choice interface of a binary manifest
 * item's Value. It matches the DefaultValue choice helper line for line, except for the interface
 * it describes. No properties are declared, only three realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBinaryManifestItem_ValueHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBinaryManifestItem_Value));
          _typeDescriptor.XsdName = "IBinaryManifestItem_Value";
          _typeDescriptor.QualifiedName = "IBinaryManifestItem_Value";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     BinaryManifestItemNumericalValue     BinaryManifestItemPointerValue";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is set before this call, so reading this class's own getter returns the
          // partly built instance rather than recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItem_ValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        // Every call after the first returns this same instance without touching the
        // realized-interface list again.
        return _typeDescriptor;
      }
    }
  }
}
