/*
 * Lazily builds and caches the descriptor for ISymbolString. It lists itself,
 * ISymbolStringSimpleObject and IAutosarObject as realized interfaces, and adds one property,
 * NamePattern. Because ISymbolStringSimpleObject is realized, the first read here also builds that
 * helper's descriptor if it is not cached, and with it the Value property that the other helper
 * defines.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISymbolString"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISymbolStringHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first read.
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
                    // Assigned first so that the self-reference two steps later returns this
                    // instance rather than recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISymbolString));
                    _typeDescriptor.XsdName = "ISymbolString";
                    _typeDescriptor.QualifiedName = "SymbolString";
                    _typeDescriptor.Description = "This meta-class has the ability to contain a string plus an additional namePattern. Please note that this meta-class has only been introduced to fix an issue with the backwards compatibility between R4.0.3 and R4.1.1 in the context of McDataInstance";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized ISymbolStringSimpleObject descriptor carries its own required
                    // Value property; this descriptor adds only NamePattern on top.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISymbolStringSimpleObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // NamePattern is the only property descriptor added here; AddNew returns it
                    // and the lines below fill it in place.
                    IPropertyDescriptor iPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor1.Name = "NamePattern";
                    iPropertyDescriptor1.XsdName = "NAME-PATTERN";
                    iPropertyDescriptor1.QualifiedName = "SymbolString.namePattern";
                    iPropertyDescriptor1.Description = "This attribute represents a pattern which shall be used to define the value of the identifier if the CIdentifier in question is part of a blueprint. For more details refer to TPS_StandardizationTemplate.";
                    // Lower multiplicity is 0 and upper is 1, so NamePattern is optional and
                    // single-valued; no value type is recorded for it.
                    iPropertyDescriptor1.LowerMultiplicity = 0;
                    iPropertyDescriptor1.UpperMultiplicity = 1;
                    iPropertyDescriptor1.LifeCycleStatus = "valid";
                }
                // Later reads receive this one cached instance with its single NamePattern entry.
                return _typeDescriptor;
            }
        }
    }
}
