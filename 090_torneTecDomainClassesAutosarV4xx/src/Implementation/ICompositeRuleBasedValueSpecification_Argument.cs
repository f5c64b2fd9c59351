/*
 * Builds the descriptor for the interface shared by the element types allowed in the Arguments
 * choice list on first request and caches it. It carries only names, a description and the
 * descriptors it realizes, with no property descriptors of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Class with descriptor for interface ICompositeRuleBasedValueSpecification_Argument.</summary>
    /// <remarks>Interface for the elements in a choice collection. Valid element types are: 
    ///     ApplicationAssocMapValueSpecification
    ///     ArrayValueSpecification
    ///     RecordValueSpecification</remarks>
    public class ICompositeRuleBasedValueSpecification_ArgumentHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then holds the one shared descriptor that
        /// every later read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof (torneTec.DomainClasses.Autosar.V4xx.ICompositeRuleBasedValueSpecification_Argument));
                    _typeDescriptor.XsdName = "ICompositeRuleBasedValueSpecification_Argument";
                    _typeDescriptor.QualifiedName = "ICompositeRuleBasedValueSpecification_Argument";
                    // The fragments carry their own leading spaces. The stored text therefore has
                    // runs of spaces between the listed types instead of the line breaks shown in
                    // the remarks.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: " + "    ApplicationAssocMapValueSpecification" + "     ArrayValueSpecification" + "     R" +
                        "ecordValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set, so this read returns the same object and the
                    // realized list begins with the type itself instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ICompositeValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
