/*
 * Builds and caches, on first read, the type descriptor for IConstantSpecificationMapping, which
 * pairs a constant from the application domain with one from the implementation domain. It
 * realizes only itself and the object descriptor. It adds two property descriptors of the same
 * shape: each is an optional single reference typed by the constant-specification reference
 * descriptor. The two differ only in name, XSD name, qualified name and description.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Helper class for creating <see cref="ITypeDescriptor"/>s of <see cref="IConstantSpecificationMapping"/>s.
    /// </summary>
    public class IConstantSpecificationMappingHelper
    {
        /// <summary>
        /// Null until the first read. It then holds the shared instance that every later read
        /// returns.
        /// </summary>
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
                    // Set first so that the self-lookup below finds a non-null field and returns
                    // this instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IConstantSpecificationMapping));
                    _typeDescriptor.XsdName = "IConstantSpecificationMapping";
                    _typeDescriptor.QualifiedName = "ConstantSpecificationMapping";
                    _typeDescriptor.Description = @"This meta-class is used to create an association of two ConstantSpecifications. One ConstantSpecification is supposed to be defined in the application domain while the other should be defined in the implementation domain. Hence the ConstantSpecificationMapping needs to be used where a ConstantSpecification defined in one domain needs to be associated to a ConstantSpecification in the other domain. This information is crucial for the RTE generator.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Returns the descriptor being built, so the type lists itself among its
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptor for "ApplConstantRef".
                    IPropertyDescriptor pd;
                    // The Ref suffix on Name and XsdName ("ApplConstantRef", "APPL-CONSTANT-REF")
                    // marks a reference property, while the qualified name uses the bare role
                    // applConstant. ImplConstantRef below follows the same rule.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ApplConstantRef";
                    pd.XsdName = "APPL-CONSTANT-REF";
                    pd.QualifiedName = "ConstantSpecificationMapping.applConstant";
                    pd.Description = @"A ConstantSpecification defined in the application domain.";

                    pd.TypeDescriptors.Add(IConstantSpecificationObjectRefHelper.TypeDescriptor);

                    // Lower 0 and upper 1: each side of the mapping is optional and single-valued,
                    // and neither has a split key.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";

                    // Add property descriptor for "ImplConstantRef".
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ImplConstantRef";
                    pd.XsdName = "IMPL-CONSTANT-REF";
                    pd.QualifiedName = "ConstantSpecificationMapping.implConstant";
                    pd.Description = @"A ConstantSpecification defined in the implementation domain.";

                    pd.TypeDescriptors.Add(IConstantSpecificationObjectRefHelper.TypeDescriptor);

                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
