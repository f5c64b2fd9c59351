/*
 * Builds the descriptor for the ISwTextProps interface the first time it is read, then keeps it
 * and returns that same instance on every later read. The getter sets the interface's names,
 * description and status, records the interfaces it realizes, and adds four property descriptors.
 * Each property gets an XSD element name, a qualified name, a multiplicity and a status. Two of
 * the properties name other helpers' descriptors as their value types, so the first read here also
 * builds those descriptors if nothing has asked for them yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISwTextProps"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISwTextPropsHelper
    {
        /// <summary>
        /// Cached descriptor, null until the first read of TypeDescriptor; nothing in this class
        /// resets it, so it is built at most once per load of the class unless two first reads
        /// overlap.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Returns the reflection information for the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the field still null builds the descriptor; every read
                // after that goes straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step. A nested read of
                    // TypeDescriptor, whether from the self-reference below or from another helper
                    // that reads this one back, therefore gets this half-built instance instead of
                    // starting another build and recursing without end.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwTextProps));
                    _typeDescriptor.XsdName = "ISwTextProps";
                    _typeDescriptor.QualifiedName = "SwTextProps";
                    _typeDescriptor.Description = "This meta-class expresses particular properties applicable to strings in variables or calibration parameters.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the descriptor as one of its own realized interfaces; because the
                    // field is already set, this getter call returns the object under
                    // construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Also lists the shared IAutosarObject descriptor, which that helper builds
                    // lazily on this first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // The returned property descriptor is never added anywhere else, so AddNew is
                    // what places it in PropertyDescriptors; the lines below fill it in place.
                    IPropertyDescriptor iPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor1.Name = "ArraySizeSemantics";
                    iPropertyDescriptor1.XsdName = "ARRAY-SIZE-SEMANTICS";
                    iPropertyDescriptor1.QualifiedName = "SwTextProps.arraySizeSemantics";
                    iPropertyDescriptor1.Description = "This attribute controls the semantics of the arraysize for the array representing the string in an ImplementationDataType. It is there to support a safe conversion between ApplicationDatatype and ImplementationDatatype, even for variable length strings as required e.g. for Support of SAE J1939.";
                    // A lower bound of 0 and an upper bound of 1 make ArraySizeSemantics optional
                    // and single-valued; no value type is recorded for it.
                    iPropertyDescriptor1.LowerMultiplicity = 0;
                    iPropertyDescriptor1.UpperMultiplicity = 1;
                    iPropertyDescriptor1.LifeCycleStatus = "valid";
                    
                    IPropertyDescriptor iPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor2.Name = "SwMaxTextSize";
                    iPropertyDescriptor2.XsdName = "SW-MAX-TEXT-SIZE";
                    iPropertyDescriptor2.QualifiedName = "SwTextProps.swMaxTextSize";
                    iPropertyDescriptor2.Description = "Specifies the maximum text size in characters. Note the size in bytes depends on the encoding in the corresponding baseType.";
                    // SwMaxTextSize is typed by the integer variation-point descriptor, so the
                    // first read here also builds that helper's descriptor.
                    iPropertyDescriptor2.TypeDescriptors.Add(IIntegerValueVariationPointHelper.TypeDescriptor);
                    iPropertyDescriptor2.LowerMultiplicity = 0;
                    iPropertyDescriptor2.UpperMultiplicity = 1;
                    // Of the four properties in this file, only SwMaxTextSize sets
                    // LatestBindingTime.
                    iPropertyDescriptor2.LatestBindingTime = "preCompileTime";
                    iPropertyDescriptor2.LifeCycleStatus = "valid";
                    
                    IPropertyDescriptor iPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor3.Name = "BaseTypeRef";
                    iPropertyDescriptor3.XsdName = "BASE-TYPE-REF";
                    iPropertyDescriptor3.QualifiedName = "SwTextProps.baseType";
                    iPropertyDescriptor3.Description = "This is the base type of one character in the string. In particular this baseType denotes the intended encoding of the characters in the string on level of ApplicationDataType.";
                    // BaseTypeRef takes the ISwBaseTypeObjectRef descriptor as its only value
                    // type.
                    iPropertyDescriptor3.TypeDescriptors.Add(ISwBaseTypeObjectRefHelper.TypeDescriptor);
                    iPropertyDescriptor3.LowerMultiplicity = 0;
                    iPropertyDescriptor3.UpperMultiplicity = 1;
                    iPropertyDescriptor3.LifeCycleStatus = "valid";
                    
                    IPropertyDescriptor iPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor4.Name = "SwFillCharacter";
                    iPropertyDescriptor4.XsdName = "SW-FILL-CHARACTER";
                    iPropertyDescriptor4.QualifiedName = "SwTextProps.swFillCharacter";
                    iPropertyDescriptor4.Description = "Filler character for text parameter to pad up to the maximum length swMaxTextSize. The value will be interpreted according to the encoding specified in the associated base type of the data object, e.g. 0x30 (hex) represents the ASCII character zero as filler character and 0 (dec) represents an end of string as filler character. The usage of the fill character depends on the arraySizeSemantics.";
                    // SwFillCharacter, like ArraySizeSemantics, gets no TypeDescriptors entry,
                    // only its multiplicity of 0 to 1.
                    iPropertyDescriptor4.LowerMultiplicity = 0;
                    iPropertyDescriptor4.UpperMultiplicity = 1;
                    iPropertyDescriptor4.LifeCycleStatus = "valid";
                }
                // Every caller after the first receives the same object, so a change made to it,
                // or to its property list, is seen by all later readers.
                return _typeDescriptor;
            }
        }
    }
}
