/*
 * Builds the metadata descriptor for the ITextTableMapping interface the first time TypeDescriptor
 * is read, keeps it in a static field, and returns that same object on later reads. The first read
 * sets the naming, description and status fields. It then links the descriptors of the realized
 * interfaces by reading other helpers' TypeDescriptor properties. Last, it appends five property
 * descriptors, each with an XML element name, a qualified name and a multiplicity, and some with
 * an element type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///<summary>
/// Defines the mapping of two DataPrototypes typed by AutosarDataTypes that refer to CompuMethods of category TEXTTABLE, SCALE_LINEAR_AND_TEXTTABLE or BITFIELD_TEXTTABLE.
///</summary> 
public class ITextTableMappingHelper
{
    /// <summary>
    /// Stays null until the first read of TypeDescriptor. The getter uses null as its only test for
    /// "not built yet", and nothing else in the class assigns this field.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor for class ITextTableMapping.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor { get
    {
        if (_typeDescriptor == null)
        {
            // The field is assigned before any other step. This lets the self-reference a few
            // lines below read a non-null field and get back this same half-built object, instead
            // of entering the build again and recursing without end.
            _typeDescriptor = new TypeDescriptor(typeof(ITextTableMapping));
            _typeDescriptor.XsdName = @"ITextTableMapping";
            _typeDescriptor.QualifiedName = @"TextTableMapping";
            _typeDescriptor.Description = @"Defines the mapping of two DataPrototypes typed by AutosarDataTypes that refer to CompuMethods of category TEXTTABLE, SCALE_LINEAR_AND_TEXTTABLE or BITFIELD_TEXTTABLE.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // The descriptor lists itself among its realized interfaces. This read of
            // TypeDescriptor returns the object still under construction, because the field was
            // already set.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITextTableMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            
            IPropertyDescriptor p0 = _typeDescriptor.PropertyDescriptors.AddNew();
            p0.Name = @"BitfieldTextTableMaskFirst";
            p0.XsdName = @"BITFIELD-TEXT-TABLE-MASK-FIRST";
            p0.QualifiedName = @"TextTableMapping.bitfieldTextTableMaskFirst";
            p0.Description = @"This attribute can be used to support the mapping of bit field to bit field, boolean values to bit fields, and vice versa. The attribute defines the bit mask for the first element of the TextTableMapping.";
            // A lower bound of 0 and an upper bound of 1 make the mask optional, with at most one
            // value, typed as a positive-integer variation point. LatestBindingTime is stored only
            // as text.
            p0.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
            p0.LowerMultiplicity = 0;
            p0.UpperMultiplicity = 1;
            p0.LatestBindingTime = @"preCompileTime";
            p0.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
            p1.Name = @"BitfieldTextTableMaskSecond";
            p1.XsdName = @"BITFIELD-TEXT-TABLE-MASK-SECOND";
            p1.QualifiedName = @"TextTableMapping.bitfieldTextTableMaskSecond";
            p1.Description = @"This attribute can be used to support the mapping of bit field to bit field, boolean values to bit fields, and vice versa. The attribute defines the bit mask for the second element of the TextTableMapping.";
            p1.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
            p1.LowerMultiplicity = 0;
            p1.UpperMultiplicity = 1;
            p1.LatestBindingTime = @"preCompileTime";
            p1.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
            p2.Name = @"IdenticalMapping";
            p2.XsdName = @"IDENTICAL-MAPPING";
            p2.QualifiedName = @"TextTableMapping.identicalMapping";
            p2.Description = @"If identicalMapping is set == true the values of the two referenced DataPrototypes do not need any conversion of the values.";
            // Unlike the two mask properties, no TypeDescriptors entry is added here, so this
            // descriptor carries only its names, description and 0..1 multiplicity.
            p2.LowerMultiplicity = 0;
            p2.UpperMultiplicity = 1;
            p2.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
            p3.Name = @"MappingDirection";
            p3.XsdName = @"MAPPING-DIRECTION";
            p3.QualifiedName = @"TextTableMapping.mappingDirection";
            p3.Description = @"Specifies the conversion direction for which the TextTableMapping is applicable.";
            p3.LowerMultiplicity = 0;
            p3.UpperMultiplicity = 1;
            p3.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p4 = _typeDescriptor.PropertyDescriptors.AddNew();
            p4.Name = @"ValuePairs";
            p4.XsdName = @"VALUE-PAIRS";
            p4.QualifiedName = @"TextTableMapping.valuePair";
            p4.Description = @"Defines a pair of values which are translated into each other.";
            p4.TypeDescriptors.Add(ITextTableValuePairHelper.TypeDescriptor);
            p4.LowerMultiplicity = 0;
            // int.MaxValue stands in for an unbounded upper limit, so ValuePairs is a list of zero
            // or more entries described by ITextTableValuePairHelper. Reading that helper's
            // property above runs its own first-time build if it has not run yet.
            p4.UpperMultiplicity = int.MaxValue;
            p4.LifeCycleStatus = @"valid";
        }
        
        // Once the field is set, this return is the only step a read reaches.
        return _typeDescriptor;
    } }

}

}
