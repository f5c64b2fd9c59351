/*
 * Builds the descriptor for the SecureCommunicationDeployment interface on first read and caches
 * it. Unlike the sibling helpers, it registers no property descriptors. It only sets the names,
 * the interface flag and the status, then adds itself and the identifiable, referrable and object
 * base descriptors as realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecureCommunicationDeploymentHelper
    {
        /// <summary>
        /// Null until the first read, then the single shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs once; later reads return the cached object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ISecureCommunicationDeployment));
                                _typeDescriptor.XsdName = "ISecureCommunicationDeployment";
            _typeDescriptor.QualifiedName = "SecureCommunicationDeployment";
                _typeDescriptor.Description = "The meta-class represents the ability to define a target-configuration of secure communication protocol configuration settings to crypto module entities.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Works because the field was assigned at creation, so this read returns the
                // object being built.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
