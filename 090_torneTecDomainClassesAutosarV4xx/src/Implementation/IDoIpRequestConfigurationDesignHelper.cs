/*
 * Lazily builds and caches the descriptor for the design-level DoIP request configuration: a
 * target-address range given by start and end addresses, plus a request type. All three properties
 * are required single values. That sets it apart from the otherwise matching request-configuration
 * helper, whose same three properties are optional. No property names a target type descriptor, so
 * reading this helper builds only itself and the foundation object descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpRequestConfigurationDesignHelper
    {
        private static ITypeDescriptor _typeDescriptor;
    
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-registration below finds a non-null field and
                    // does not start another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpRequestConfigurationDesign));
                    _typeDescriptor.XsdName = "IDoIpRequestConfigurationDesign";
                    _typeDescriptor.QualifiedName = "DoIpRequestConfigurationDesign";
                    _typeDescriptor.Description = "This meta-class specifies a range of target addresses and its interpretation as either physical or functional request.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRequestConfigurationDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties are added as EndAddress, RequestType, StartAddress, which is
                    // alphabetical rather than range order.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EndAddress";
                    propertyDescriptor.XsdName = "END-ADDRESS";
                    propertyDescriptor.QualifiedName = "DoIpRequestConfigurationDesign.endAddress";
                    propertyDescriptor.Description = "End address for range of target-addresses (including this address).";
                    // Bounds 1..1 make the end address mandatory. By the description text the end
                    // is inclusive, so start 10 and end 12 cover 10, 11 and 12; nothing here
                    // checks that start is not above end.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "RequestType";
                    propertyDescriptor1.XsdName = "REQUEST-TYPE";
                    propertyDescriptor1.QualifiedName = "DoIpRequestConfigurationDesign.requestType";
                    propertyDescriptor1.Description = "Determines the type of request.";
                    // The request type is also mandatory, and this descriptor records no list of
                    // allowed values for it.
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "StartAddress";
                    propertyDescriptor2.XsdName = "START-ADDRESS";
                    propertyDescriptor2.QualifiedName = "DoIpRequestConfigurationDesign.startAddress";
                    propertyDescriptor2.Description = "Start address for range of target-addresses (including this address).";
                    propertyDescriptor2.LowerMultiplicity = 1;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
