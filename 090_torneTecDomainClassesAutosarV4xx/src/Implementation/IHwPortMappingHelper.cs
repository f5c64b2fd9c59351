/*
 * Builds the descriptor for IHwPortMapping on first access and caches it; the type links a
 * communication connector to a hardware communication port. It realizes its own descriptor and the
 * base object interface. It defines two optional single-valued reference properties. On first
 * access, reading the pin group reference helper can in turn build the pin group, pin group
 * content and pin descriptors. So the first call to this getter may construct several descriptors
 * in one go.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPortMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPortMapping));
                    _typeDescriptor.XsdName = "IHwPortMapping";
                    _typeDescriptor.QualifiedName = "HwPortMapping";
                    _typeDescriptor.Description = "HWPortMapping specifies the hwCommunicationPort (defined in the ECU Resource Template) to realize the specified CommunicationConnector in a physical topology.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-read returns the instance already stored in _typeDescriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "CommunicationConnectorRef";
                    propertyDescriptor1.XsdName = "COMMUNICATION-CONNECTOR-REF";
                    propertyDescriptor1.QualifiedName = "HwPortMapping.communicationConnector";
                    propertyDescriptor1.Description = "Reference to the CommunicationConnector in the System Template";
                    propertyDescriptor1.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
                    // Bounds of 0 and 1 allow the connector reference to be absent or present
                    // once.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "HwCommunicationPortRef";
                    propertyDescriptor2.XsdName = "HW-COMMUNICATION-PORT-REF";
                    propertyDescriptor2.QualifiedName = "HwPortMapping.hwCommunicationPort";
                    propertyDescriptor2.Description = "Reference to the HwPinPortGroup of category CommunicationPort. The connection to the HwCommunicationController is described in the Ecu Resource Description.";
                    // The port is referenced through the pin group reference descriptor, so its
                    // target is described as a HwPinGroup rather than a separate port type. It
                    // shares the same 0-to-1 bounds as the connector reference.
                    propertyDescriptor2.TypeDescriptors.Add(IHwPinGroupObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
