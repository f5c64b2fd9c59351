/*
 * Lazily builds and caches the descriptor for ISymbolProps. The descriptor sets names, a
 * description and a status, lists five realized interfaces including itself, and adds no
 * properties of its own. Reading it also builds, on their first use, the descriptors for
 * IImplementationProps, IReferrable, IAutosarReferrableObject and IAutosarObject.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISymbolProps"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISymbolPropsHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then reused.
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
                    // The field is set before the realized-interface reads, so the self-reference,
                    // and any of those helpers that reads this descriptor back, receives this
                    // instance.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISymbolProps));
                    _typeDescriptor.XsdName = "ISymbolProps";
                    _typeDescriptor.QualifiedName = "SymbolProps";
                    _typeDescriptor.Description = "begin restrict to CP This meta-class represents the ability to attach with the symbol attribute a symbolic name that is conform to C language requirements to another meta-class, e.g. AtomicSwComponentType, that is a potential subject to a name clash on the level of RTE source code. end restrict to CP begin restrict to AP This meta-class represents the ability to contribute a part of a namespace. end restrict to AP begin restrict to FO If applied to Classic Platform: This meta-class represents the ability to attach with the symbol attribute a symbolic name that is conform to C language requirements to another meta-class, e.g. AtomicSwComponentType, that is a potential subject to a name clash on the level of RTE source code. If applied to Adaptive Platform: This meta-class represents the ability to contribute a part of a namespace. end restrict to FO";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nested read returns the half-built descriptor, so it appears in its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The other four entries follow, IImplementationProps first; each read may
                    // trigger that helper's own lazy build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                }
                // The same descriptor, with its five realized interfaces and empty property list,
                // is returned on every read.
                return _typeDescriptor;
            }
        }
    }
}
