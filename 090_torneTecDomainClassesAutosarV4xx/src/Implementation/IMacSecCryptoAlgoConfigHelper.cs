/*
 * Builds and caches, on first read, the candidate-status descriptor for the MACsec crypto
 * algorithm configuration interface. Five property entries are added in this order: capability, a
 * list of cipher suite configs, confidentiality offset, replay protection and the replay window.
 * Only the list entry links to another descriptor, which it fetches from
 * IMacSecCipherSuiteConfigHelper and which is built on first use. IMacSecKayParticipantHelper in
 * turn links to this descriptor for its CryptoAlgoConfig property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacSecCryptoAlgoConfigHelper
    {
        /// <summary>
        /// Remains null until the first read; the descriptor built below is then cached and
        /// returned unchanged by every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacSecCryptoAlgoConfig));
                    _typeDescriptor.XsdName = @"IMacSecCryptoAlgoConfig";
                    _typeDescriptor.QualifiedName = @"MacSecCryptoAlgoConfig";
                    _typeDescriptor.Description = @"This meta-class defines the cryptography configuration for MACsec.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // The field is assigned above, so this self-read returns the partly built
                    // descriptor and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Capability is a single optional value with no linked type descriptor.
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"Capability";
                        x.XsdName = @"CAPABILITY";
                        x.QualifiedName = @"MacSecCryptoAlgoConfig.capability";
                        x.Description = @"This attribute defines the MACsec capability. [LifeCycleStatus = CANDIDATE!!!]";
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"CipherSuiteConfigs";
                        x.XsdName = @"CIPHER-SUITE-CONFIGS";
                        x.QualifiedName = @"MacSecCryptoAlgoConfig.cipherSuiteConfig";
                        x.Description = @"Cipher suite configuration to use with MACsec. [LifeCycleStatus = CANDIDATE!!!]";
                        // Reading this getter builds the cipher suite config descriptor if needed.
                        // Every element of CipherSuiteConfigs is then described by that one shared
                        // instance.
                        x.TypeDescriptors.Add(IMacSecCipherSuiteConfigHelper.TypeDescriptor);
                        x.LowerMultiplicity = 0;
                        // Allows between zero and four cipher suite configs; for example, a list
                        // of five entries exceeds this upper bound of 4.
                        x.UpperMultiplicity = 4;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        // A single optional value. According to its description, only bytes after
                        // the offset are encrypted; for example, an offset of 30 leaves the first
                        // 30 bytes from the frame header unencrypted.
                        x.Name = @"ConfidentialityOffset";
                        x.XsdName = @"CONFIDENTIALITY-OFFSET";
                        x.QualifiedName = @"MacSecCryptoAlgoConfig.confidentialityOffset";
                        x.Description = @"The MACsec confidentiality offset specifies the number of bytes starting from the frame header. MACsec encrypts only the bytes after the offset in a frame. [LifeCycleStatus = CANDIDATE!!!]";
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        // ReplayProtection and ReplayProtectionWindow are two separate 0..1
                        // entries, so either one can be present without the other.
                        x.Name = @"ReplayProtection";
                        x.XsdName = @"REPLAY-PROTECTION";
                        x.QualifiedName = @"MacSecCryptoAlgoConfig.replayProtection";
                        x.Description = @"This attribute is used to configure the MACsec replay protection. [LifeCycleStatus = CANDIDATE!!!]";
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The description ties the window to active replay protection, but nothing
                        // in this descriptor makes the window depend on ReplayProtection being
                        // set.
                        x.Name = @"ReplayProtectionWindow";
                        x.XsdName = @"REPLAY-PROTECTION-WINDOW";
                        x.QualifiedName = @"MacSecCryptoAlgoConfig.replayProtectionWindow";
                        x.Description = @"In case replay protection is active, this attribute defines the replay protection window. [LifeCycleStatus = CANDIDATE!!!]";
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
