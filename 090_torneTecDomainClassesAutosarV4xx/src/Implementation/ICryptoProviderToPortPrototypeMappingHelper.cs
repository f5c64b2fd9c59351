/*
 * Builds and caches the descriptor for ICryptoProviderToPortPrototypeMapping on its first read.
 * The descriptor links a crypto provider, a port prototype and a process through three optional
 * single-valued properties. Each property's type comes from another helper's cached getter, so the
 * first read here can also construct the ICryptoProviderObjectRef descriptor and, through its Dest
 * property, the ICryptoProvider descriptor. The twelve realized interface descriptors come first
 * in the list, with this type's own descriptor at the head.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary> The type descriptor for the <see cref="ICryptoProviderToPortPrototypeMapping" /> interface.</summary>
  public class ICryptoProviderToPortPrototypeMappingHelper
  {
    /// <summary>
    /// Holds the cached descriptor. It is null until the getter first runs, and the same instance
    /// is returned afterward.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary> The type descriptor for the <see cref="ICryptoProviderToPortPrototypeMapping" /> interface.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null test is the only guard, so the build runs only while the field is still empty.
        if(_typeDescriptor == null)
        {
          // Assigning the field first lets the self-read on the first realized entry return the
          // partly built object instead of looping.
          _typeDescriptor = new TypeDescriptor(typeof(ICryptoProviderToPortPrototypeMapping));
          _typeDescriptor.XsdName = "ICryptoProviderToPortPrototypeMapping";
          _typeDescriptor.QualifiedName = "CryptoProviderToPortPrototypeMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoProvider on deployment level to a given PortPrototype that is typed by a CryptoProviderInterface.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor adds itself as the first realized interface, the same way every helper
          // in this set does.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoProviderToPortPrototypeMappingHelper.TypeDescriptor);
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

          // Create property descriptor for CryptoProviderRef
          IPropertyDescriptor pCryptoProviderRef = _typeDescriptor.PropertyDescriptors.AddNew();
          pCryptoProviderRef.Name = "CryptoProviderRef";
          pCryptoProviderRef.XsdName = "CRYPTO-PROVIDER-REF";
          pCryptoProviderRef.QualifiedName = "CryptoProviderToPortPrototypeMapping.cryptoProvider";
          pCryptoProviderRef.Description = "This reference represents the mapped cryptoProvider.";
          // The property is typed by the reference descriptor, not by ICryptoProvider directly.
          // The target type is reached through that reference's required Dest property.
          pCryptoProviderRef.TypeDescriptors.Add(ICryptoProviderObjectRefHelper.TypeDescriptor);
          // All three properties are 0..1, so a mapping with none of them set still stays within
          // the declared bounds.
          pCryptoProviderRef.LowerMultiplicity = 0;
          pCryptoProviderRef.UpperMultiplicity = 1;
          pCryptoProviderRef.LifeCycleStatus = "valid";

          // Create property descriptor for PortPrototypeIref
          IPropertyDescriptor pPortPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
          pPortPrototypeIref.Name = "PortPrototypeIref";
          pPortPrototypeIref.XsdName = "PORT-PROTOTYPE-IREF";
          pPortPrototypeIref.QualifiedName = "CryptoProviderToPortPrototypeMapping.portPrototype";
          pPortPrototypeIref.Description = "This reference represents the mapped PortPrototype.";
          // The port side uses an instance-reference descriptor,
          // IRPortPrototypeInExecutableInstanceRef, rather than a plain object reference like the
          // other two properties.
          pPortPrototypeIref.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          pPortPrototypeIref.LowerMultiplicity = 0;
          pPortPrototypeIref.UpperMultiplicity = 1;
          pPortPrototypeIref.LifeCycleStatus = "valid";

          // Create property descriptor for ProcessRef
          IPropertyDescriptor pProcessRef = _typeDescriptor.PropertyDescriptors.AddNew();
          pProcessRef.Name = "ProcessRef";
          pProcessRef.XsdName = "PROCESS-REF";
          pProcessRef.QualifiedName = "CryptoProviderToPortPrototypeMapping.process";
          pProcessRef.Description = "This reference represents the process required as context for the mapping.";
          // The process reference is also optional and single, typed by the IProcessObjectRef
          // descriptor.
          pProcessRef.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
          pProcessRef.LowerMultiplicity = 0;
          pProcessRef.UpperMultiplicity = 1;
          pProcessRef.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
