/*
 * Lazily builds and caches the descriptor for IAbstractPortPrototypeInExecutableInstanceRef. It
 * sets names, the interface flag and a valid lifecycle status, with no description and no
 * properties. It realizes only the generic instance-ref and base object interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractPortPrototypeInExecutableInstanceRef. (StaticClass:Element AbstractPortPrototypeInExecutableInstanceRef) 
    /// </summary>
    public class IAbstractPortPrototypeInExecutableInstanceRefHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Static cache; null until the first read of TypeDescriptor.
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
                // The build runs once; later reads return the stored object.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractPortPrototypeInExecutableInstanceRef)); 
                    _typeDescriptor.XsdName = "IAbstractPortPrototypeInExecutableInstanceRef"; 
                    _typeDescriptor.QualifiedName = "AbstractPortPrototypeInExecutableInstanceRef"; 
                    // No Description is assigned for this descriptor.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces. 
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading the instance-ref helper may build that descriptor first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                // Returns the same cached instance each time.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
