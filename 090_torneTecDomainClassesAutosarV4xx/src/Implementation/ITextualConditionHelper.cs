/*
 * Builds the descriptor for ITextualCondition on first read and caches it in a static field. It
 * adds three realized interfaces, including itself and the abstract condition descriptor, and one
 * property, Text, whose descriptor has no element type attached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///<summary>
/// Specifies additional conditions for one or more model elements. The condition is described using human language.
///</summary> 
public class ITextualConditionHelper
{
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor for class ITextualCondition.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor { get
    {
        if (_typeDescriptor == null)
        {
            // Assigned first so that the self-entry below gets this object back instead of
            // recursing.
            _typeDescriptor = new TypeDescriptor(typeof(ITextualCondition));
            _typeDescriptor.XsdName = @"ITextualCondition";
            _typeDescriptor.QualifiedName = @"TextualCondition";
            _typeDescriptor.Description = @"Specifies additional conditions for one or more model elements. The condition is described using human language.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITextualConditionHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            
            IPropertyDescriptor p0 = _typeDescriptor.PropertyDescriptors.AddNew();
            p0.Name = @"Text";
            p0.XsdName = @"TEXT";
            p0.QualifiedName = @"TextualCondition.text";
            p0.Description = @"Human language description of the condition.";
            // Lower and upper bounds of 1 make Text required, exactly one occurrence, unlike the
            // optional 0..1 properties in the other helpers.
            p0.LowerMultiplicity = 1;
            p0.UpperMultiplicity = 1;
            p0.LifeCycleStatus = @"valid";
        }
        
        return _typeDescriptor;
    } }

}

}
