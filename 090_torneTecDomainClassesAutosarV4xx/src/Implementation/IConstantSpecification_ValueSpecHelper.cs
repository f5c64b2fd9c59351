/*
 * Builds and caches, on first read, the type descriptor for IConstantSpecification_ValueSpec, the
 * interface shared by the element types allowed in a ConstantSpecification's value choice. It has
 * no property descriptors. It only records names, description and four realized interfaces:
 * itself, value specification, object and variation point.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Helper class for creating <see cref="ITypeDescriptor"/>s of <see cref="IConstantSpecification_ValueSpec"/>s.
    /// </summary>
    public class IConstantSpecification_ValueSpecHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the associatied <see cref="ITypeDescriptor"/> object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface lookups, so the self-reference below
                    // returns this instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IConstantSpecification_ValueSpec));
                    _typeDescriptor.XsdName = "IConstantSpecification_ValueSpec";
                    _typeDescriptor.QualifiedName = "IConstantSpecification_ValueSpec";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Yields the instance just stored, making the interface its own first realized
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Every read after the first skips the block above and returns this same instance.
                return _typeDescriptor;
            }
        }
    }
}
