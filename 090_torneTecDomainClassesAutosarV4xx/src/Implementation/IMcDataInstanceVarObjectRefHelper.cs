/*
 * Builds once and caches the descriptor for IMcDataInstanceVarObjectRef, which declares no
 * properties of its own. Its realized-interface list holds itself, the IMcDataInstanceObjectRef
 * descriptor and the same three base descriptors that one lists. Here the QualifiedName repeats
 * the XsdName, whereas the other descriptors use a shorter model name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface Implementation

    public class IMcDataInstanceVarObjectRefHelper
    {
        #region Accessors

        /// <summary>
        /// Provides access to the  TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned first, so the self-add below gets this instance back
                    // instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMcDataInstanceVarObjectRef));
                    _typeDescriptor.XsdName = @"IMcDataInstanceVarObjectRef";
                    _typeDescriptor.QualifiedName = @"IMcDataInstanceVarObjectRef";
                    _typeDescriptor.Description = @"This class wraps a value of type McDataInstanceObjectRef as an object. This class is needed in choice collections to provide a unique type for McDataInstanceVarRef elements. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Inherited Interface Descriptions.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading this helper builds the object-ref descriptor, and through it the
                    // IMcDataInstance descriptor, if neither exists yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // #########
                }
                // Returns the cached descriptor on every later read.
                return _typeDescriptor;
            }
        }

        #endregion
     }

    #endregion Interface Implementation
}
