/*
 * Builds the cached descriptor for ITextValueSpecification on first read. It sets the names,
 * description and status and adds four realized-interface descriptors: its own, the value
 * specification descriptor, the Autosar object descriptor and the variation point descriptor. Its
 * single property is Value, typed as a verbatim string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///<summary>
/// The purpose of TextValueSpecification is to define the labels that correspond to enumeration values.
///</summary> 
public class ITextValueSpecificationHelper
{
    /// <summary>
    /// Null until the first read of TypeDescriptor; after that, each read returns this object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor for class ITextValueSpecification.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor { get
    {
        if (_typeDescriptor == null)
        {
            _typeDescriptor = new TypeDescriptor(typeof(ITextValueSpecification));
            _typeDescriptor.XsdName = @"ITextValueSpecification";
            _typeDescriptor.QualifiedName = @"TextValueSpecification";
            _typeDescriptor.Description = @"The purpose of TextValueSpecification is to define the labels that correspond to enumeration values.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // This reads the field already assigned above, so the self-reference returns the
            // half-built descriptor instead of recursing.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            
            IPropertyDescriptor p0 = _typeDescriptor.PropertyDescriptors.AddNew();
            p0.Name = @"Value";
            p0.XsdName = @"VALUE";
            p0.QualifiedName = @"TextValueSpecification.value";
            p0.Description = @"This is the value itself. Note that vt uses the | operator to separate the values for the different bitfield masks in case that the semantics of the related DataPrototype is described by means of a BITFIELD_TEXTTABLE in the associated CompuMethod.";
            // Value is one optional verbatim string, not a list. Per its description, several
            // bitfield-mask values are packed into that one string, separated by the | character.
            p0.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
            p0.LowerMultiplicity = 0;
            p0.UpperMultiplicity = 1;
            p0.LifeCycleStatus = @"valid";
        }
        
        return _typeDescriptor;
    } }

}

}
