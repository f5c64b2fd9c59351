/*
 * Lazily builds and caches the descriptor for ISwValues, a list-like interface with a single
 * property. That property, ChoiceItems, is unbounded and accepts five value types, each supplied
 * by another helper's descriptor. The first read therefore also builds those five descriptors, and
 * the IAutosarObject descriptor, when they are not cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISwValues"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISwValuesHelper
    {
        /// <summary>
        /// Null until the first read, then the cached descriptor for all callers.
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
                    // The field is assigned before the self-reference below, so that nested read
                    // returns this instance instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwValues));
                    _typeDescriptor.XsdName = "ISwValues";
                    _typeDescriptor.QualifiedName = "ISwValues";
                    _typeDescriptor.Description = "This meta-class represents a list of values. These values can either be the input values of a curve (abscissa values) or the associated values (ordinate values). For multidimensional structures, the values are ordered such that they follow the memory layout, see [TPS_SWCT_01882] In particular for maps and cuboids etc. the resulting long value list can be subsectioned using ValueGroup. But the processing needs to be done as if vg is not there. Note that numerical values and textual values should not be mixed.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // ChoiceItems sets Name and XsdName to the same string and is given no
                    // QualifiedName.
                    IPropertyDescriptor iPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor1.Name = "ChoiceItems";
                    iPropertyDescriptor1.XsdName = "ChoiceItems";
                    iPropertyDescriptor1.Description = "Direct choice collection. Valid element types are:     NumericalOrText     NumericalValueVariationPoint     VerbatimString     NumericalValueObject     ValueGroup";
                    // The five TypeDescriptors entries are the element types ChoiceItems accepts;
                    // each Add reads another helper's getter and so may trigger its first build.
                    iPropertyDescriptor1.TypeDescriptors.Add(INumericalOrTextHelper.TypeDescriptor);
                    iPropertyDescriptor1.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
                    iPropertyDescriptor1.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
                    iPropertyDescriptor1.TypeDescriptors.Add(INumericalValueObjectHelper.TypeDescriptor);
                    iPropertyDescriptor1.TypeDescriptors.Add(IValueGroupHelper.TypeDescriptor);
                    iPropertyDescriptor1.LowerMultiplicity = 0;
                    // Lower 0 and upper int.MaxValue make ChoiceItems an optional list with no
                    // practical length limit, so an empty list meets the bounds.
                    iPropertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    iPropertyDescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
