/*
 * Lazily builds and caches the descriptor for ISwValues_ChoiceItem. It sets only the interface's
 * names, description and status, and lists itself and IAutosarObject as realized interfaces. No
 * property descriptors are added, so its PropertyDescriptors collection holds nothing added here.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISwValues_ChoiceItem"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISwValues_ChoiceItemHelper
    {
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
                    // Assigning the field first lets the self-reference below return this same
                    // object rather than start another build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwValues_ChoiceItem));
                    _typeDescriptor.XsdName = "ISwValues_ChoiceItem";
                    _typeDescriptor.QualifiedName = "ISwValues_ChoiceItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     NumericalOrText     NumericalValueVariationPoint     VerbatimString     NumericalValueObject     ValueGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This nested getter read returns the half-built instance, so the descriptor
                    // lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // The cached instance is returned on this and every later read.
                return _typeDescriptor;
            }
        }
    }
}
