/*
 * Lazily builds and caches the descriptor for ISymbolicNameProps. It lists the same five realized
 * interfaces as the ISymbolProps descriptor, itself included, and adds no properties. Its first
 * read also builds the IImplementationProps, IReferrable, IAutosarReferrableObject and
 * IAutosarObject descriptors when they are not cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISymbolicNameProps"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISymbolicNamePropsHelper
    {
        /// <summary>
        /// Holds the descriptor once built; null before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Returns the reflection information for the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the realized-interface reads, so nested reads
                    // of this getter return this instance.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISymbolicNameProps));
                    _typeDescriptor.XsdName = "ISymbolicNameProps";
                    _typeDescriptor.QualifiedName = "SymbolicNameProps";
                    _typeDescriptor.Description = "This meta-class can be taken to contribute to the creation of symbolic name values.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference does not recurse, because the field is already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                }
                // Every read after the first returns this cached descriptor unchanged.
                return _typeDescriptor;
            }
        }
    }
}
