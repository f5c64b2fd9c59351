/*
 * Builds and caches the descriptor for ITtcanCommunicationControllerConditional, the variant
 * element that the communication controller descriptor uses for its variants property. On first
 * access it names the type, marks it as an interface and lists the interfaces it realizes. Among
 * them is the TTCAN controller content descriptor, which carries all the TTCAN controller
 * attributes, so this type picks up those properties through that entry. It also realizes the
 * variation point descriptor, since each variant carries a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Wrapper for accessing metadata information.
    /// </summary>
    public class ITtcanCommunicationControllerConditionalHelper
    {
        
        /// <summary>
        /// The static <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates and initializes the <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITtcanCommunicationControllerConditional));
                    _typeDescriptor.XsdName = "ITtcanCommunicationControllerConditional";
                    _typeDescriptor.QualifiedName = "TtcanCommunicationControllerConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference works only because the field was assigned first; the
                    // getter then returns this same object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading the content helper here builds that descriptor with its eight TTCAN
                    // properties, if it has not been built yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
