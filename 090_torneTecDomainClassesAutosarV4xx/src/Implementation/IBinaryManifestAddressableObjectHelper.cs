/*
 * Builds once and caches the descriptor for IBinaryManifestAddressableObject, the base for
 * addressable objects in a binary manifest. Its realized-interface list names itself first, then
 * the identifiable, referrable and base object descriptors. Each of these comes from its helper's
 * getter and is built there on first use. Two optional single-valued properties follow: Address,
 * with no element type recorded, and Symbol, whose type is the symbol-string descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBinaryManifestAddressableObjectHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBinaryManifestAddressableObject));
          _typeDescriptor.XsdName = "IBinaryManifestAddressableObject";
          _typeDescriptor.QualifiedName = "BinaryManifestAddressableObject";
          _typeDescriptor.Description = "This meta-class acts as an abstract base class for addressable objects in the context of the binary manifest of a CP software cluster.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-reference works because the field was assigned just above; the getter hands back
          // this partly built object.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor);
          // The ancestor interfaces are added one by one; nothing here derives them from the
          // identifiable descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Address";
            pd.XsdName = "ADDRESS";
            pd.QualifiedName = "BinaryManifestAddressableObject.address";
            pd.Description = "This attribute specifies the address of the enclosing addressable object.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Symbol";
            pd.XsdName = "SYMBOL";
            pd.QualifiedName = "BinaryManifestAddressableObject.symbol";
            pd.Description = "This attribute specifies the symbol of the addressable object.";
            // TypeDescriptors holds the allowed value types of a property. Address leaves it
            // empty, while Symbol names exactly one.
            pd.TypeDescriptors.Add(ISymbolStringHelper.TypeDescriptor);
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
