/*
 * Creates the descriptor for the IComKeyToCryptoKeySlotMapping interface on first access and
 * reuses it afterwards; the mapping is marked "valid". Its realized interfaces start with itself
 * and the functional cluster mapping descriptor. These are followed by the same uploadable,
 * element and referrable chain used by the grant descriptors. Two optional single-valued
 * references make up its properties: one typed by the crypto service key reference helper and one
 * by the key slot reference helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  
  public class IComKeyToCryptoKeySlotMappingHelper
  {
    
    /// <summary>
    /// Cache for the descriptor; null means the getter still has to build it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Assigned first so that the self-reference further down reads this object instead of
          // looping back into a fresh build.
          _typeDescriptor = new TypeDescriptor(typeof(IComKeyToCryptoKeySlotMapping));
          _typeDescriptor.XsdName = "IComKeyToCryptoKeySlotMapping";
          _typeDescriptor.QualifiedName = "ComKeyToCryptoKeySlotMapping";
          _typeDescriptor.Description = "This meta-class maps the CryptoServiceKey defined in eligible AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01459}]) to the CryptoKeySlot defined in the Crypto Stack.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // This entry takes the place that the grant descriptors give to their grant or
          // grant-design descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Each property lists exactly one type descriptor, taken from a reference helper's
          // static TypeDescriptor.
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "CryptoServiceKeyRef";
          propertyDescriptor.XsdName = "CRYPTO-SERVICE-KEY-REF";
          propertyDescriptor.QualifiedName = "ComKeyToCryptoKeySlotMapping.cryptoServiceKey";
          propertyDescriptor.Description = "Reference to the CryptoServiceKey in eligible AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01459}])";
          propertyDescriptor.TypeDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
          // Bounds 0..1 mean the mapping may leave the key reference unset and holds at most one.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "KeySlotRef";
          propertyDescriptor1.XsdName = "KEY-SLOT-REF";
          propertyDescriptor1.QualifiedName = "ComKeyToCryptoKeySlotMapping.keySlot";
          propertyDescriptor1.Description = "Reference to the CryptoKeySlot in the Crypto Stack.";
          propertyDescriptor1.TypeDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor);
          // The slot reference has the same 0..1 bounds as the key reference, so the descriptor
          // requires neither side of the mapping.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
