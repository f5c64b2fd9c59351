/*
 * Lazily creates and caches the descriptor for the IRptExecutionContext interface. It carries
 * names, a description and the realized identifiable and referrable chain, but declares no
 * properties. It is the target type that the execution context reference descriptor's Dest
 * property points to.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Generated class for convenient access to type descriptor.
    /// </summary>
    public class IRptExecutionContextHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read, then the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the corresponding class type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) {
            // Assigned first so that reading TypeDescriptor again during the build returns this
            // object instead of recursing.
            _typeDescriptor = new TypeDescriptor(typeof(IRptExecutionContext));
            _typeDescriptor.XsdName = "IRptExecutionContext";
            _typeDescriptor.QualifiedName = "RptExecutionContext";
            _typeDescriptor.Description = "Defines an environment for the execution of ExecutableEntites which is qualified by * OSTask * communication buffer usage";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            
            // The descriptor lists itself first, followed by five base interface descriptors. No
            // property descriptors follow, so PropertyDescriptors is left as the constructor
            // created it.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
