/*
 * Lazily builds and caches the ITypeDescriptor for the IAsynchronousServerCallPoint interface.
 * Unlike the neighbouring helpers, it adds no property descriptors of its own. The descriptor
 * consists of its names, description, status and twelve realized interface descriptors, with its
 * own first.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the IAsynchronousServerCallPoint interface.
    /// </summary>
    public class IAsynchronousServerCallPointHelper
    {
        /// <summary>
        /// Null until first access, then the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the IAsynchronousServerCallPoint interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the interface list is filled, since the self-reference below
                    // reads TypeDescriptor and must find the field set.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAsynchronousServerCallPoint));
                    _typeDescriptor.XsdName = "IAsynchronousServerCallPoint";
                    _typeDescriptor.QualifiedName = "AsynchronousServerCallPoint";
                    _typeDescriptor.Description = "An AsynchronousServerCallPoint is used for asynchronous invocation of a ClientServerOperation. IMPORTANT: a ServerCallPoint cannot be used concurrently. Once the client RunnableEntity has made the invocation, the ServerCallPoint cannot be used until the call returns (or an error occurs!) at which point the ServerCallPoint becomes available again.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // After the self-entry come the server call point and abstract access point
                    // descriptors, ahead of the structure, classifier, feature, referrable and
                    // variation-point ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServerCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // With no properties to add, the build ends after the interface list, and this
                // returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
