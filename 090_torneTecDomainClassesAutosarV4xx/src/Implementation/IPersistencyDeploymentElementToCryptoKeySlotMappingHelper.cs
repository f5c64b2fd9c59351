/*
 * Lazily builds and caches the descriptor for the interface that maps a persistency deployment
 * element to a crypto key slot. The getter sets the type's names and status and lists thirteen
 * realized interface descriptors, starting with its own. It then appends five property
 * descriptors, each optional and single-valued: the algorithm string, the key slot reference, the
 * key slot usage, the deployment element reference and the verification hash. The two reference
 * properties take their allowed types from object-reference helpers. The first read here therefore
 * also builds the ICryptoKeySlotObjectRefHelper and IPersistencyDeploymentElementObjectRefHelper
 * descriptors if they do not exist yet.
 */
using System;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary cref="IPersistencyDeploymentElementToCryptoKeySlotMapping">
    /// This meta-class represents the ability to define a mapping between the PersistencyDeploymentElement and a CryptoKeySlot.
    ///</summary>
    public class IPersistencyDeploymentElementToCryptoKeySlotMappingHelper
    {
        /// <summary>
        /// Cached descriptor returned to every caller. It is null only before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        /// Static "Lazy initialized" Property TypeDescriptor 
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field before anything else serves two purposes. The self-entry
                    // in the realized-interface list gets this instance instead of re-entering
                    // construction. Any helper that reads this property back during the setup
                    // below would likewise get this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDeploymentElementToCryptoKeySlotMapping));
                    _typeDescriptor.XsdName = "IPersistencyDeploymentElementToCryptoKeySlotMapping";
                    _typeDescriptor.QualifiedName = "PersistencyDeploymentElementToCryptoKeySlotMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between the PersistencyDeploymentElement and a CryptoKeySlot.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Entries appear in the order of these Add calls. The list begins with this
                    // interface itself and ends with the IHasVariationPointHelper descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor);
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
                    // CryptoAlgorithmString is optional (0..1) and has no type descriptor
                    // attached, only its names, description and status.
                    IPropertyDescriptor propertyDescriptorCryptoAlgorithmString = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorCryptoAlgorithmString.Name = "CryptoAlgorithmString";
                    propertyDescriptorCryptoAlgorithmString.XsdName = "CRYPTO-ALGORITHM-STRING";
                    propertyDescriptorCryptoAlgorithmString.QualifiedName = "PersistencyDeploymentElementToCryptoKeySlotMapping.cryptoAlgorithmString";
                    propertyDescriptorCryptoAlgorithmString.Description = "This attribute defines the cryptographic algorithm used for hashing, encryption, decryption, signature/MAC verification, or MAC generation.";
                    propertyDescriptorCryptoAlgorithmString.LowerMultiplicity = 0;
                    propertyDescriptorCryptoAlgorithmString.UpperMultiplicity = 1;
                    propertyDescriptorCryptoAlgorithmString.LifeCycleStatus = "valid";
                    // The key slot is held through a reference property. Its allowed type is the
                    // crypto key slot object-reference descriptor, not a key slot descriptor
                    // itself.
                    IPropertyDescriptor propertyDescriptorCryptoKeySlotRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorCryptoKeySlotRef.Name = "CryptoKeySlotRef";
                    propertyDescriptorCryptoKeySlotRef.XsdName = "CRYPTO-KEY-SLOT-REF";
                    propertyDescriptorCryptoKeySlotRef.QualifiedName = "PersistencyDeploymentElementToCryptoKeySlotMapping.cryptoKeySlot";
                    propertyDescriptorCryptoKeySlotRef.Description = "This reference represents the mapped CryptoKeySlot.";
                    // Reading this property builds the crypto key slot reference descriptor on
                    // first use.
                    propertyDescriptorCryptoKeySlotRef.TypeDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor);
                    propertyDescriptorCryptoKeySlotRef.LowerMultiplicity = 0;
                    propertyDescriptorCryptoKeySlotRef.UpperMultiplicity = 1;
                    propertyDescriptorCryptoKeySlotRef.LifeCycleStatus = "valid";
                    // KeySlotUsage, like the algorithm string, is an optional single value with no
                    // type descriptor attached.
                    IPropertyDescriptor propertyDescriptorKeySlotUsage = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorKeySlotUsage.Name = "KeySlotUsage";
                    propertyDescriptorKeySlotUsage.XsdName = "KEY-SLOT-USAGE";
                    propertyDescriptorKeySlotUsage.QualifiedName = "PersistencyDeploymentElementToCryptoKeySlotMapping.keySlotUsage";
                    propertyDescriptorKeySlotUsage.Description = "This attribute defines the role of the keySlot assignment.";
                    propertyDescriptorKeySlotUsage.LowerMultiplicity = 0;
                    propertyDescriptorKeySlotUsage.UpperMultiplicity = 1;
                    propertyDescriptorKeySlotUsage.LifeCycleStatus = "valid";
                    // This is the element side of the mapping. Its allowed type is
                    // IPersistencyDeploymentElementObjectRef, whose Dest in turn admits a
                    // PersistencyFile or a PersistencyKeyValuePair. A mapping therefore reaches
                    // those targets through two descriptor steps.
                    IPropertyDescriptor propertyDescriptorPersistencyDeploymentElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorPersistencyDeploymentElementRef.Name = "PersistencyDeploymentElementRef";
                    propertyDescriptorPersistencyDeploymentElementRef.XsdName = "PERSISTENCY-DEPLOYMENT-ELEMENT-REF";
                    propertyDescriptorPersistencyDeploymentElementRef.QualifiedName = "PersistencyDeploymentElementToCryptoKeySlotMapping.persistencyDeploymentElement";
                    propertyDescriptorPersistencyDeploymentElementRef.Description = "This reference represents the mapped PersistencyDeployment.";
                    propertyDescriptorPersistencyDeploymentElementRef.TypeDescriptors.Add(IPersistencyDeploymentElementObjectRefHelper.TypeDescriptor);
                    // A lower multiplicity of 0 lets a mapping be described without naming its
                    // deployment element, and an upper of 1 rules out naming more than one.
                    propertyDescriptorPersistencyDeploymentElementRef.LowerMultiplicity = 0;
                    propertyDescriptorPersistencyDeploymentElementRef.UpperMultiplicity = 1;
                    propertyDescriptorPersistencyDeploymentElementRef.LifeCycleStatus = "valid";
                    // VerificationHash is optional and single-valued. Like the other plain-value
                    // properties of this type, it has no type descriptor attached.
                    IPropertyDescriptor propertyDescriptorVerificationHash = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorVerificationHash.Name = "VerificationHash";
                    propertyDescriptorVerificationHash.XsdName = "VERIFICATION-HASH";
                    propertyDescriptorVerificationHash.QualifiedName = "PersistencyDeploymentElementToCryptoKeySlotMapping.verificationHash";
                    propertyDescriptorVerificationHash.Description = "This attribute defines the hash of the storage used in case of verification.";
                    propertyDescriptorVerificationHash.LowerMultiplicity = 0;
                    propertyDescriptorVerificationHash.UpperMultiplicity = 1;
                    propertyDescriptorVerificationHash.LifeCycleStatus = "valid";
                }
                // Later reads skip the construction block and return the completed descriptor.
                return _typeDescriptor;
            }
        }
    }
}
