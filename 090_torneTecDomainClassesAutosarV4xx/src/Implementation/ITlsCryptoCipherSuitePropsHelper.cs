/*
 * Lazily builds and caches the descriptor for the cipher suite props type, which the cipher suite
 * descriptor's Props property aggregates. It realizes the same referrable and base object
 * interfaces as the cipher suite descriptor and defines a single optional attribute.
 */
#pragma warning disable CS1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class provides attributes to specify details of TLS Cipher Suites.
    /// </summary>
    public class ITlsCryptoCipherSuitePropsHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before it is configured so that the self-entry on the
                    // realized-interface list returns this same instance rather than recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ITlsCryptoCipherSuiteProps));
                    _typeDescriptor.XsdName = "ITlsCryptoCipherSuiteProps";
                    _typeDescriptor.QualifiedName = "TlsCryptoCipherSuiteProps";
                    _typeDescriptor.Description = "This meta-class provides attributes to specify details of TLS Cipher Suites.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoCipherSuitePropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The only property has no type descriptor attached and is optional with at
                    // most one value; its description names the security extension it concerns.
                    Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TcpIpTlsUseSecurityExtensionForceEncryptThenMac";
                    propertyDescriptor.XsdName = "TCP-IP-TLS-USE-SECURITY-EXTENSION-FORCE-ENCRYPT-THEN-MAC";
                    propertyDescriptor.QualifiedName = "TlsCryptoCipherSuiteProps.tcpIpTlsUseSecurityExtensionForceEncryptThenMac";
                    propertyDescriptor.Description = "Defines if the security extension according to IETF RFC 7366 shall be supported. This is useful for cipher suites using CBC mode.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // When the cipher suite descriptor's build is the first caller, this build
                // finishes and returns before that caller attaches the result to its Props
                // property.
                return _typeDescriptor;
            }
        }
    }
}
