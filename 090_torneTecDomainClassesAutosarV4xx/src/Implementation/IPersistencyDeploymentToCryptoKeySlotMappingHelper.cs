/*
 * Builds, on first use, one shared type descriptor for the
 * PersistencyDeploymentToCryptoKeySlotMapping interface. It records the interface's XSD and
 * qualified names, its description, the interfaces it realizes and five optional properties. The
 * static getter creates the descriptor and stores it in the static field, then fills the
 * realized-interface list and the property list. Every later read returns that stored object
 * unchanged. Other helpers' descriptors are fetched through their own TypeDescriptor getters, so
 * the first read here can also trigger their construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using Foundation;
    using Foundation.Implementation;
    public class IPersistencyDeploymentToCryptoKeySlotMappingHelper
    {
        /// <summary>
        /// Holds the descriptor once built. It stays null until the first read of TypeDescriptor
        /// and is not reset anywhere in this class.
        /// </summary>
        private static ITypeDescriptor  _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled because the self-add below
                    // reads TypeDescriptor again. With the field already non-null, that read
                    // returns this same half-built instance instead of starting a second build.
                    // Any other helper whose getter reads this one back during the calls below
                    // gets the same instance.
                    _typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof(IPersistencyDeploymentToCryptoKeySlotMapping))
                        { XsdName = "IPersistencyDeploymentToCryptoKeySlotMapping"
                        , QualifiedName = "PersistencyDeploymentToCryptoKeySlotMapping"
                        , Description = "This meta-class represents the ability to define a mapping between the PersistencyDeployment and a CryptoKeySlot."
                        , IsInterface = true
                        , LifeCycleStatus = "valid"
                        };
                    // Thirteen entries are added: this type's own descriptor first, then twelve
                    // descriptors from other helpers.
                    var TypeDescriptorsRealizedInterfaceDescriptors = _typeDescriptor.RealizedInterfaceDescriptors;
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property is created by AddNew on the descriptor's property collection
                    // and then filled field by field. The five are added in alphabetical order of
                    // their model member: cryptoAlgorithmString, cryptoKeySlot, keySlotUsage,
                    // persistencyDeployment, verificationHash.
                    IPropertyDescriptor CryptoAlgorithmString = _typeDescriptor.PropertyDescriptors.AddNew();
                    CryptoAlgorithmString.Name            =                "CryptoAlgorithmString";
                    CryptoAlgorithmString.XsdName         =                "CRYPTO-ALGORITHM-STRING";
                    CryptoAlgorithmString.QualifiedName   =                "PersistencyDeploymentToCryptoKeySlotMapping.cryptoAlgorithmString";
                    CryptoAlgorithmString.Description     =                "This attribute defines the cryptographic algorithm used for hashing, encryption, decryption, signature/MAC verification, or MAC generation.";
                    // A lower bound of 0 and an upper bound of 1 make the property optional and
                    // single-valued. All five properties in this descriptor use the same 0..1
                    // range.
                    CryptoAlgorithmString.LowerMultiplicity= 0;    
                    CryptoAlgorithmString.UpperMultiplicity= 1;
    
                    CryptoAlgorithmString.LifeCycleStatus =  "valid";
                    // This is a reference property. Name and XsdName carry a Ref suffix
                    // (CryptoKeySlotRef, CRYPTO-KEY-SLOT-REF), while QualifiedName keeps the plain
                    // member cryptoKeySlot, so a lookup by Name and one by QualifiedName need
                    // different strings.
                    IPropertyDescriptor CryptoKeySlot = _typeDescriptor.PropertyDescriptors.AddNew();
                    CryptoKeySlot.Name            =                "CryptoKeySlotRef";
                    CryptoKeySlot.XsdName         =                "CRYPTO-KEY-SLOT-REF";
                    CryptoKeySlot.QualifiedName   =                "PersistencyDeploymentToCryptoKeySlotMapping.cryptoKeySlot";
                    CryptoKeySlot.Description     =                "This reference represents the mapped CryptoKeySlot.";
                    var CryptoKeySlotTypeDescriptors = CryptoKeySlot.TypeDescriptors;
                    // The allowed value type is the object-reference helper's descriptor, not a
                    // descriptor of the referenced class itself. Plain attributes such as
                    // CryptoAlgorithmString get no TypeDescriptors entry.
                    CryptoKeySlotTypeDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor);

                    CryptoKeySlot.LowerMultiplicity= 0;    
                    CryptoKeySlot.UpperMultiplicity= 1;
    
                    CryptoKeySlot.LifeCycleStatus =  "valid";
                    // This is a plain attribute like CryptoAlgorithmString, with no value-type
                    // entry.
                    IPropertyDescriptor KeySlotUsage = _typeDescriptor.PropertyDescriptors.AddNew();
                    KeySlotUsage.Name            =                "KeySlotUsage";
                    KeySlotUsage.XsdName         =                "KEY-SLOT-USAGE";
                    KeySlotUsage.QualifiedName   =                "PersistencyDeploymentToCryptoKeySlotMapping.keySlotUsage";
                    KeySlotUsage.Description     =                "This attribute defines the role of the keySlot assignment.";
                    KeySlotUsage.LowerMultiplicity= 0;    
                    KeySlotUsage.UpperMultiplicity= 1;
    
                    KeySlotUsage.LifeCycleStatus =  "valid";
                    // This second reference property is built the same way as CryptoKeySlotRef,
                    // with the persistency-deployment object-reference descriptor as its value
                    // type.
                    IPropertyDescriptor PersistencyDeployment = _typeDescriptor.PropertyDescriptors.AddNew();
                    PersistencyDeployment.Name            =                "PersistencyDeploymentRef";
                    PersistencyDeployment.XsdName         =                "PERSISTENCY-DEPLOYMENT-REF";
                    PersistencyDeployment.QualifiedName   =                "PersistencyDeploymentToCryptoKeySlotMapping.persistencyDeployment";
                    PersistencyDeployment.Description     =                "This reference represents the mapped PersistencyDeployment.";
                    var PersistencyDeploymentTypeDescriptors = PersistencyDeployment.TypeDescriptors;
                    PersistencyDeploymentTypeDescriptors.Add(IPersistencyDeploymentObjectRefHelper.TypeDescriptor);

                    PersistencyDeployment.LowerMultiplicity= 0;    
                    PersistencyDeployment.UpperMultiplicity= 1;
    
                    PersistencyDeployment.LifeCycleStatus =  "valid";
                    IPropertyDescriptor VerificationHash = _typeDescriptor.PropertyDescriptors.AddNew();
                    VerificationHash.Name            =                "VerificationHash";
                    VerificationHash.XsdName         =                "VERIFICATION-HASH";
                    VerificationHash.QualifiedName   =                "PersistencyDeploymentToCryptoKeySlotMapping.verificationHash";
                    VerificationHash.Description     =                "This attribute defines the hash of the storage used in case of verification.";
                    VerificationHash.LowerMultiplicity= 0;    
                    VerificationHash.UpperMultiplicity= 1;
    
                    VerificationHash.LifeCycleStatus =  "valid";
                }
                // Returns the cached instance. During a re-entrant read from inside the build
                // above, this is the partly filled object.
                return _typeDescriptor;
            }
        }
    }
}
