/*
 * Builds the descriptor for the interface shared by the element types allowed in the
 * CompoundPrimitiveArguments choice list on first request and caches it. It holds names, a
 * description and realized interfaces, but adds no property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Class with descriptor for interface ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument.</summary>
    /// <remarks>Interface for the elements in a choice collection. Valid element types are: 
    ///     ApplicationRuleBasedValueSpecification
    ///     ApplicationValueSpecification</remarks>
    public class ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one descriptor that
        /// every later read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof (torneTec.DomainClasses.Autosar.V4xx.ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument));
                    _typeDescriptor.XsdName = "ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument";
                    // Both names keep the leading I, matching the Argument choice interface rather
                    // than the composite type's descriptor.
                    _typeDescriptor.QualifiedName = "ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: " + "    ApplicationRuleBasedValueSpecification" + "     ApplicationValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is assigned before this read, the getter returns this same
                    // descriptor, so the type lists itself first instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (TypeDescriptor);
                    // The second entry comes from ICompositeRuleBasedValueArgumentHelper, whereas
                    // the Argument choice interface uses ICompositeValueSpecificationHelper in
                    // this position.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ICompositeRuleBasedValueArgumentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
