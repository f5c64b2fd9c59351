/*
 * Lazily builds the metadata record for the qualifier that sits between a C++ data type element
 * and the type it uses. The descriptor realizes only itself and the basic object interface. It
 * carries two optional single-valued properties: an Inplace flag and TypeReferenceRef, whose value
 * type is taken from the data type reference helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element qualifies the typeReference of the CppImplementationDataTypeElement to the CppImplementationDataType.
    /// </summary>
    /// 
    public class ICppImplementationDataTypeElementQualifierHelper
	{

		/// <summary>
		/// Null until the first read of TypeDescriptor, then the shared descriptor for every later
		/// read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICppImplementationDataTypeElementQualifier));
					_typeDescriptor.XsdName = "ICppImplementationDataTypeElementQualifier";
					_typeDescriptor.QualifiedName = "CppImplementationDataTypeElementQualifier";
					_typeDescriptor.Description = "This element qualifies the typeReference of the CppImplementationDataTypeElement to the CppImplementationDataType.";
					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was assigned just above, so this read returns the instance under
					// construction and the descriptor lists itself instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					{
						// Inplace has no type descriptor attached; only names, description and a
						// 0..1 bound describe it.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Inplace";
						propertyDescriptor.XsdName = "INPLACE";
						propertyDescriptor.QualifiedName = "CppImplementationDataTypeElementQualifier.inplace";
						propertyDescriptor.Description = "This attribute defines whether the member type of the CppImplementationDataTypeElement in C++ is an embedded type element inside of the enclosing struct (true) or whether the type declaration is defined outside of the struct.";

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// Name and XsdName end in Ref while QualifiedName does not. The value
						// descriptor comes from the reference helper, whose Dest accepts the
						// custom and standard C++ data types.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "TypeReferenceRef";
						propertyDescriptor.XsdName = "TYPE-REFERENCE-REF";
						propertyDescriptor.QualifiedName = "CppImplementationDataTypeElementQualifier.typeReference";
						propertyDescriptor.Description = "This reference defines a type reference.";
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
