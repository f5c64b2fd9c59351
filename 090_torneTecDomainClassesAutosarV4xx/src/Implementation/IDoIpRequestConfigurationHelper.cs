/*
 * Lazily builds and caches the descriptor for the non-design DoIP request configuration, with the
 * same target-address range and request type as the design variant. Here each of the three
 * properties has lower bound 0 and upper bound 1, so an instance may omit any of them, whereas the
 * design variant requires all three. Besides itself, only the foundation object descriptor is
 * read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpRequestConfigurationHelper
    {
        private static ITypeDescriptor _typeDescriptor;
    
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before filling so the self-reference that follows returns this object
                    // rather than starting construction again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpRequestConfiguration));
                    _typeDescriptor.XsdName = "IDoIpRequestConfiguration";
                    _typeDescriptor.QualifiedName = "DoIpRequestConfiguration";
                    _typeDescriptor.Description = "This meta-class specifies a range of target addresses and its interpretation as either physical or functional request.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Itself first, then the generic object interface; unlike the needs helpers,
                    // no service-needs or referrable interfaces are realized.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRequestConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // QualifiedNames here are prefixed with DoIpRequestConfiguration rather than
                    // the design class name, even though Name and XsdName match the design
                    // helper's exactly.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EndAddress";
                    propertyDescriptor.XsdName = "END-ADDRESS";
                    propertyDescriptor.QualifiedName = "DoIpRequestConfiguration.endAddress";
                    propertyDescriptor.Description = "End address for range of target-addresses (including this address).";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "RequestType";
                    propertyDescriptor1.XsdName = "REQUEST-TYPE";
                    propertyDescriptor1.QualifiedName = "DoIpRequestConfiguration.requestType";
                    propertyDescriptor1.Description = "Determines the type of request.";
                    // These bounds permit a missing request type, and nothing in this descriptor
                    // supplies a default.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "StartAddress";
                    propertyDescriptor2.XsdName = "START-ADDRESS";
                    propertyDescriptor2.QualifiedName = "DoIpRequestConfiguration.startAddress";
                    propertyDescriptor2.Description = "Start address for range of target-addresses (including this address).";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
