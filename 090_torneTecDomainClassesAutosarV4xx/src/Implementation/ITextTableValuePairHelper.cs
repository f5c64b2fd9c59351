/*
 * Builds the descriptor for ITextTableValuePair on first read and caches it; the mapping's
 * ValuePairs property uses this descriptor as its element type. The build sets the names and
 * status and adds itself and the IAutosarObject descriptor as realized interfaces. It then appends
 * two property descriptors, FirstValue and SecondValue. Both are built the same way and differ
 * only in their names and description text.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///<summary>
/// Defines a pair of text values which are translated into each other.
///</summary> 
public class ITextTableValuePairHelper
{
    /// <summary>
    /// Null until the first read of TypeDescriptor; from then on it holds the one descriptor that
    /// every read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor for class ITextTableValuePair.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor { get
    {
        if (_typeDescriptor == null)
        {
            _typeDescriptor = new TypeDescriptor(typeof(ITextTableValuePair));
            _typeDescriptor.XsdName = @"ITextTableValuePair";
            _typeDescriptor.QualifiedName = @"TextTableValuePair";
            _typeDescriptor.Description = @"Defines a pair of text values which are translated into each other.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // The self-entry works because the field was assigned first, so this nested read
            // returns the half-built object rather than starting another build.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITextTableValuePairHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            
            IPropertyDescriptor p0 = _typeDescriptor.PropertyDescriptors.AddNew();
            p0.Name = @"FirstValue";
            p0.XsdName = @"FIRST-VALUE";
            p0.QualifiedName = @"TextTableValuePair.firstValue";
            p0.Description = @"Value of first DataPrototype provided similar to a numerical ValueSpecification which is intended to be assigned to a Primitive data element. Note that the numerical value is a variant, it can be computed by a formula.";
            // Both values are typed as numerical-value variation points and have multiplicity
            // 0..1. As far as this metadata goes, either side of a pair may be absent.
            p0.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
            p0.LowerMultiplicity = 0;
            p0.UpperMultiplicity = 1;
            // preCompileTime is recorded as a plain string. Nothing in this getter checks or acts
            // on it.
            p0.LatestBindingTime = @"preCompileTime";
            p0.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
            p1.Name = @"SecondValue";
            p1.XsdName = @"SECOND-VALUE";
            p1.QualifiedName = @"TextTableValuePair.secondValue";
            p1.Description = @"Value of second DataPrototype provided similar to a numerical ValueSpecification which is intended to be assigned to a Primitive data element. Note that the numerical value is a variant, it can be computed by a formula.";
            p1.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
            p1.LowerMultiplicity = 0;
            p1.UpperMultiplicity = 1;
            p1.LatestBindingTime = @"preCompileTime";
            p1.LifeCycleStatus = @"valid";
        }
        
        return _typeDescriptor;
    } }

}

}
