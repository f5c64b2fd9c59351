/*
 * Lazily builds and caches the descriptor for ISymbolStringSimpleObject. It lists itself and
 * IAutosarObject as realized interfaces and adds one property, Value. Value is the only property
 * in these files with a lower bound of 1, so it is required.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISymbolStringSimpleObject"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISymbolStringSimpleObjectHelper
    {
        /// <summary>
        /// Null until the first read, then shared by every caller.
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
                    // The field is set before the self-reference, so the nested getter read
                    // returns this instance.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISymbolStringSimpleObject));
                    _typeDescriptor.XsdName = "ISymbolStringSimpleObject";
                    _typeDescriptor.QualifiedName = "SymbolStringSimple";
                    _typeDescriptor.Description = "This class wraps a value of simple type SymbolStringSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference adds the half-built descriptor to its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // Value's Name and XsdName are the same string, and it is given no
                    // TypeDescriptors entry.
                    IPropertyDescriptor iPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor1.Name = "Value";
                    iPropertyDescriptor1.XsdName = "Value";
                    iPropertyDescriptor1.QualifiedName = "SymbolStringSimple.value";
                    iPropertyDescriptor1.Description = "A value of simple type SymbolStringSimple";
                    // Bounds of 1 to 1 make Value required and single-valued, unlike the optional
                    // 0-to-1 properties of the other helpers.
                    iPropertyDescriptor1.LowerMultiplicity = 1;
                    iPropertyDescriptor1.UpperMultiplicity = 1;
                    iPropertyDescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
