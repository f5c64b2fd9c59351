/*
 * Lazily builds a shared descriptor for the choice interface
 * IAbstractCanCommunicationControllerContent_CanControllerAttributes. The interface declares no
 * properties of its own and realizes itself, the controller-attributes interface and the object
 * interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractCanCommunicationControllerContent_CanControllerAttributesHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///  Gets the associated type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractCanCommunicationControllerContent_CanControllerAttributes));

                    _typeDescriptor.XsdName = "IAbstractCanCommunicationControllerContent_CanControllerAttributes";
                    // Unlike the other helpers here, this qualified name is the full interface
                    // name and is identical to the XSD name.
                    _typeDescriptor.QualifiedName = "IAbstractCanCommunicationControllerContent_CanControllerAttributes";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanControllerConfiguration     CanControllerConfigurationRequirements";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // If the attributes helper has not been read before, reading it here builds
                    // its descriptor with its four CanFD and CanXL properties. A first read of
                    // this getter therefore triggers that setup as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
