namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="ICompositeRuleBasedValueArgument" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class ICompositeRuleBasedValueArgumentHelper
    {
        #region private fields (references to TypeDescriptors)

        /// <summary>
        /// Cached descriptor for the composite rule-based value argument. It is built on the first
        /// read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="ICompositeRuleBasedValueArgument" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// After the first build every read returns this same instance.
				if (_typeDescriptor != null) return _typeDescriptor;
				// The field is set before the base helpers are read, so a lookup that refers back
				// to this helper gets this instance.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompositeRuleBasedValueArgument));
				_typeDescriptor.XsdName = "ICompositeRuleBasedValueArgument";
				_typeDescriptor.QualifiedName = "CompositeRuleBasedValueArgument";
				_typeDescriptor.Description = "This meta-class has the ability to serve as the abstract base class fo" +
					"r ValueSpecifications that can be used for compound primitive data types.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// This type declares no properties of its own. All of its properties come from the
				// value specification base and the other realized interfaces listed here.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// PropertyDescriptors

				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}
