/*
 * Lazily builds the metadata record for a C++ template argument, which the data type helper uses
 * for its TemplateArguments list. The descriptor realizes only itself and the basic object
 * interface. It defines four optional single-valued properties: references to an allocator and to
 * the argument's data type, plus Category and Inplace, which carry no type descriptor. The first
 * read also triggers the allocator and data type reference helpers if they have not yet built
 * their descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class has the ability to define properties for template arguments.
    /// </summary>
    /// 
    public class ICppTemplateArgumentHelper
	{

		/// <summary>
		/// Null until the first read of TypeDescriptor; afterwards the single shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICppTemplateArgument));
					_typeDescriptor.XsdName = "ICppTemplateArgument";
					_typeDescriptor.QualifiedName = "CppTemplateArgument";
					_typeDescriptor.Description = "This meta-class has the ability to define properties for template arguments.";
					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is set above, this read returns the instance under
					// construction, so the descriptor lists itself instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "AllocatorRef";
						propertyDescriptor.XsdName = "ALLOCATOR-REF";
						propertyDescriptor.QualifiedName = "CppTemplateArgument.allocator";
						propertyDescriptor.Description = "This reference identifies the applicable allocator.";
						// The allocator value is described by IAllocatorObjectRefHelper; the Ref
						// suffix appears in Name and XsdName but not in QualifiedName.
						propertyDescriptor.TypeDescriptors.Add(IAllocatorObjectRefHelper.TypeDescriptor);

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// Category has no type descriptor; only names, description and a 0..1
						// bound are recorded.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Category";
						propertyDescriptor.XsdName = "CATEGORY";
						propertyDescriptor.QualifiedName = "CppTemplateArgument.category";
						propertyDescriptor.Description = "This attribute shall be used to contribute further clarification regarding the semantics of the enclosing CppTemplateArgument.";

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// This Inplace shares Name and XsdName with the qualifier's Inplace but is
						// a separate descriptor with its own QualifiedName under
						// CppTemplateArgument.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Inplace";
						propertyDescriptor.XsdName = "INPLACE";
						propertyDescriptor.QualifiedName = "CppTemplateArgument.inplace";
						propertyDescriptor.Description = "This attribute specifies whether the shortName of the referenced templateType is used in the code generation and the type declaration is defined outside of the enclosing CppImplementationDataType (true) or whether the type definition is embedded inside of the enclosing CppImplementationDataType and the shortName is ignored (false).";

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "TemplateTypeRef";
						propertyDescriptor.XsdName = "TEMPLATE-TYPE-REF";
						propertyDescriptor.QualifiedName = "CppTemplateArgument.templateType";
						propertyDescriptor.Description = "This reference identifies the data type of the specific template argument required for the language binding.";
						// TemplateTypeRef uses the same data type reference descriptor as the data
						// type's TypeReferenceRef, so its targets are the custom and standard C++
						// data types.
						propertyDescriptor.TypeDescriptors.Add(ICppImplementationDataTypeObjectRefHelper.TypeDescriptor);

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
