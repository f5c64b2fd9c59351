/*
 * Builds and caches the candidate-status descriptor for a MAC address filter on the data-link
 * layer, made of an optional address and an optional mask. The data-link rule helper uses this
 * descriptor as the type of both its destination and source MAC properties. So the first read of
 * that helper also triggers this build, and both of its properties end up sharing this one
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStreamFilterMacAddressHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the self-reference so the getter does not
                    // recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IStreamFilterMacAddress));
                    _typeDescriptor.XsdName = "IStreamFilterMacAddress";
                    _typeDescriptor.QualifiedName = @"StreamFilterMACAddress";
                    _typeDescriptor.Description = "Configuration of filter rules on the DataLink layer";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // The interface realizes only itself and the base AUTOSAR object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // The address is 0..1 and has no type descriptor, so its value format is
                        // not constrained here.
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "MacAddress";
                        propertyDescriptor.XsdName = "MAC-ADDRESS";
                        propertyDescriptor.QualifiedName = @"StreamFilterMACAddress.macAddress";
                        propertyDescriptor.Description = "Filter to match packets with the MAC address. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The mask is optional and independent of the address. Each can be present
                        // without the other.
                        propertyDescriptor.Name = "MacAddressMask";
                        propertyDescriptor.XsdName = "MAC-ADDRESS-MASK";
                        propertyDescriptor.QualifiedName = @"StreamFilterMACAddress.macAddressMask";
                        propertyDescriptor.Description = "Filter to match packets with the MAC address range. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                }

                // Returning the cached field means every referencing helper receives the same
                // descriptor object.
                return _typeDescriptor;
            }
        }
    }
}
