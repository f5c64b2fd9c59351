/*
 * Builds and caches, on first read, the type descriptor for IConstantReference, a value
 * specification that points to a constant instead of holding a value inline. It realizes itself
 * and the value-specification, object and variation-point descriptors. It carries one optional
 * reference property, typed by the constant-specification reference descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Helper class for creating <see cref="ITypeDescriptor"/>s of <see cref="IConstantReference"/>s.
    /// </summary>
    public class IConstantReferenceHelper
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
                    // Set before anything else, so the self-lookup below and any helper getter
                    // that returns here get this instance rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IConstantReference));
                    _typeDescriptor.XsdName = "IConstantReference";
                    _typeDescriptor.QualifiedName = "ConstantReference";
                    _typeDescriptor.Description = @"Instead of defining this value inline, a constant is referenced.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Returns the same instance, which makes the descriptor its own first realized
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The value-specification descriptor fits IConstantReference's place among the
                    // twelve ValueSpec alternatives in IConstantSpecificationHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptor for "ConstantRef".
                    IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ConstantRef";
                    pd.XsdName = "CONSTANT-REF";
                    pd.QualifiedName = "ConstantReference.constant";
                    pd.Description = @"The referenced constant.";

                    // The property is typed by the reference-object descriptor, not by the
                    // ConstantSpecification descriptor itself.
                    pd.TypeDescriptors.Add(IConstantSpecificationObjectRefHelper.TypeDescriptor);

                    // At most one referenced constant, and zero is allowed.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
