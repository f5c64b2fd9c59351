/*
 * Builds and caches, on first read, the candidate-status descriptor for the MACsec cipher suite
 * configuration interface. Besides itself, it realizes only the IAutosarObjectHelper descriptor.
 * It declares two optional single-valued properties, the suite and its priority, and neither has a
 * linked type descriptor. IMacSecCryptoAlgoConfigHelper uses this descriptor as the element type
 * of its cipher suite list, so reading that helper builds this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacSecCipherSuiteConfigHelper
    {
        /// <summary>
        /// Stays null until the first read; the lazy build below fills it exactly once per field
        /// lifetime on the path shown.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacSecCipherSuiteConfig));
                    _typeDescriptor.XsdName = @"IMacSecCipherSuiteConfig";
                    _typeDescriptor.QualifiedName = @"MacSecCipherSuiteConfig";
                    _typeDescriptor.Description = @"This meta-class defines the cipher suite configuration to use with MACsec. cipherSuitePriority is present in case the MKA instance acts as a Key Server to select the cipher suite to use for MACsec.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // Same self-reference pattern as in the other helpers: the field is already
                    // set, so this read returns the instance under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecCipherSuiteConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"CipherSuite";
                        x.XsdName = @"CIPHER-SUITE";
                        x.QualifiedName = @"MacSecCipherSuiteConfig.cipherSuite";
                        x.Description = @"Cipher Suite to use for MACsec. [LifeCycleStatus = CANDIDATE!!!]";
                        // Both properties use bounds of 0..1, so a configuration may leave out
                        // either value.
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        // The descriptor records no link between this property and CipherSuite.
                        // The Key Server condition exists only in the description text.
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"CipherSuitePriority";
                        x.XsdName = @"CIPHER-SUITE-PRIORITY";
                        x.QualifiedName = @"MacSecCipherSuiteConfig.cipherSuitePriority";
                        x.Description = @"In case the MKA instance acts as a Key Server, the priority is used to select the Cipher Suite to use with MACsec from the supported Ciphers. [LifeCycleStatus = CANDIDATE!!!]";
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
