/*
 * Builds and caches the candidate-status descriptor for an IPv6 address range filter. The range is
 * expressed as an optional address plus an optional mask, each allowed at most once. The layout
 * mirrors the IPv4 and MAC helpers, differing only in names, XSD tags and descriptions. No
 * property here gets a type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStreamFilterIpv6AddressHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field before the rest lets the self-reference below return this
                    // same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IStreamFilterIpv6Address));
                    _typeDescriptor.XsdName = "IStreamFilterIpv6Address";
                    _typeDescriptor.QualifiedName = @"StreamFilterIpv6Address";
                    _typeDescriptor.Description = @"IPv6 address range definition.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // The realized interfaces are itself and the base AUTOSAR object interface,
                    // nothing more.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // With lower multiplicity 0, a filter without an address is still valid by
                        // this descriptor.
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Ipv6Address";
                        propertyDescriptor.XsdName = "IPV-6-ADDRESS";
                        propertyDescriptor.QualifiedName = @"StreamFilterIpv6Address.ipv6Address";
                        propertyDescriptor.Description = "Filter to match packets with the IPv6 address. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The mask is a separate optional property. Nothing in this setup requires
                        // it to appear together with the address.
                        propertyDescriptor.Name = "Ipv6AddressMask";
                        propertyDescriptor.XsdName = "IPV-6-ADDRESS-MASK";
                        propertyDescriptor.QualifiedName = @"StreamFilterIpv6Address.ipv6AddressMask";
                        propertyDescriptor.Description = "Filter to match packets with the IPv6 address range. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                }

                // The first read builds the descriptor. Every later read returns this cached
                // object.
                return _typeDescriptor;
            }
        }
    }
}
