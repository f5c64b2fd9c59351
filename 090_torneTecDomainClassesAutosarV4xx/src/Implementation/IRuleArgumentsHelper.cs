/*
 * Lazily builds and caches the descriptor for IRuleArguments. Its only property is an optional,
 * unbounded collection of choice items drawn from five element types. The getter creates the
 * object, registers its realized interfaces and then the collection property, and later reads
 * return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRuleArgumentsHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the lists are filled, so the self-read below
                    // returns this object rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IRuleArguments))
                    {
                        XsdName = "IRuleArguments",
                        QualifiedName = "IRuleArguments",
                        Description = "This represents the arguments for a rule-based value specification.",
                        IsInterface = true,
                        LifeCycleStatus = @"valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // ChoiceItems gets no QualifiedName here. Its XsdName repeats Name instead of
                    // using the upper-case hyphenated form of the element properties in the other
                    // helpers.
                    var children = _typeDescriptor.PropertyDescriptors.AddNew();
                    children.Name = "ChoiceItems";
                    children.XsdName = "ChoiceItems";
                    children.Description = "Direct choice collection. Valid element types are:     NumericalValueObject     NumericalValueVariationPoint     VerbatimString     NumericalOrText     VariationPoint";
                    children.TypeDescriptors.Add(INumericalValueObjectHelper.TypeDescriptor);
                    children.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
                    children.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
                    children.TypeDescriptors.Add(INumericalOrTextHelper.TypeDescriptor);
                    children.TypeDescriptors.Add(IVariationPointHelper.TypeDescriptor);
                    children.LowerMultiplicity = 0;
                    // int.MaxValue is the upper bound, so with lower 0 the collection may be empty
                    // or hold any number of items, unlike the upper bound of 1 used for
                    // single-valued properties elsewhere.
                    children.UpperMultiplicity = int.MaxValue;
                    children.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
