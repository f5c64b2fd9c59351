/*
 * Lazily builds and caches a descriptor with no properties for the IRuleArguments_ChoiceItem
 * interface, listing only itself and the base object interface as realized.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRuleArguments_ChoiceItemHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The Description names the same five element types as the ChoiceItems
                    // property of IRuleArgumentsHelper, but no type list is attached to this
                    // descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(IRuleArguments_ChoiceItem))
                    {
                        XsdName = "IRuleArguments_ChoiceItem",
                        QualifiedName = "IRuleArguments_ChoiceItem",
                        Description = "Interface for the elements in a choice collection. Valid element types are:     NumericalValueObject     NumericalValueVariationPoint     VerbatimString     NumericalOrText     VariationPoint",
                        IsInterface = true,
                        LifeCycleStatus = @"valid"
                    };
                    // Because the field is already assigned, this read returns the object under
                    // construction, which is added to its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
