/*
 * Lazily produces and caches the descriptor for the IAbstractMethodInExecutableInstanceRef
 * interface. It sets only names, the interface flag and lifecycle status, with no description text
 * and no property descriptors. It links the descriptor to the required-method instance-ref,
 * generic instance-ref and base object interface descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractMethodInExecutableInstanceRef. (StaticClass:Element AbstractMethodInExecutableInstanceRef) 
    /// </summary>
    public class IAbstractMethodInExecutableInstanceRefHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Null until the first read of TypeDescriptor, then the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs once; later reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractMethodInExecutableInstanceRef)); 
                    _typeDescriptor.XsdName = "IAbstractMethodInExecutableInstanceRef"; 
                    _typeDescriptor.QualifiedName = "AbstractMethodInExecutableInstanceRef"; 
                    // No Description is set for this descriptor.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces. 
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This descriptor links to the required-method instance-ref descriptor, which
                    // may be built by this read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                // Returns the same instance on every call after the first.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
