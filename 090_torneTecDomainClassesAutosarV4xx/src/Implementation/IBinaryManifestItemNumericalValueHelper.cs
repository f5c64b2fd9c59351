/*
 * Builds on first use and caches the descriptor for the numerical variant of a binary manifest
 * item value. It realizes itself, the common item-value interface and the base object interface.
 * It then adds one optional Value property with no element type recorded. BinaryManifestItem lists
 * this descriptor as one of the two alternatives for its Value and DefaultValue.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBinaryManifestItemNumericalValueHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBinaryManifestItemNumericalValue));
          _typeDescriptor.XsdName = "IBinaryManifestItemNumericalValue";
          _typeDescriptor.QualifiedName = "BinaryManifestItemNumericalValue";
          _typeDescriptor.Description = "This meta-class has the ability to provide a numerical value for a binary manifest item.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemNumericalValueHelper.TypeDescriptor);
          // Listing IBinaryManifestItemValue ties this variant to the value interface that the
          // choice descriptors also realize.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Value";
            pd.XsdName = "VALUE";
            pd.QualifiedName = "BinaryManifestItemNumericalValue.value";
            pd.Description = "This attribute specifies the actual numerical value to be used in the binary manifest handle.";
            // With a lower bound of 0, a numerical value object may carry no number at all.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
