/*
 * Lazily builds the shared metadata record for the C++ data type element interface. The first read
 * of TypeDescriptor does all the work and stores the result, and later reads return the stored
 * object. The record holds the element's names and description, eleven realized interface
 * descriptors counting itself, and three optional properties. While building, it reads other
 * helpers' descriptors, including the qualifier helper for TypeReference, which in turn reads the
 * data type reference helper. A single first read can therefore trigger builds across several
 * helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Declares a data object which is locally aggregated. Such an element can only be used within the scope where it is
    /// aggregated.
    /// 
    /// A CppImplementationDataTypeElement is used to represent an element of a structure, defining its type.
    /// </summary>
    /// 
    public class ICppImplementationDataTypeElementHelper
	{

		/// <summary>
		/// Null until the first read; afterwards the single instance returned by every read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field before filling it in means any reentrant read of
					// TypeDescriptor, such as the self-entry below, gets this same partly built
					// object rather than starting a second build.
					_typeDescriptor = new TypeDescriptor(typeof(ICppImplementationDataTypeElement));
					_typeDescriptor.XsdName = "ICppImplementationDataTypeElement";
					_typeDescriptor.QualifiedName = "CppImplementationDataTypeElement";
					_typeDescriptor.Description = "Declares a data object which is locally aggregated. Such an element can only be used within the scope where it is aggregated. A CppImplementationDataTypeElement is used to represent an element of a structure, defining its type.";
					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					// This context target entry matches the context target reference helper, whose
					// Dest list names this element's descriptor as one allowed target.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeContextTargetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					{
						// IsOptional gets no type descriptor here; only its names, description and
						// a 0..1 bound are recorded.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "IsOptional";
						propertyDescriptor.XsdName = "IS-OPTIONAL";
						propertyDescriptor.QualifiedName = "CppImplementationDataTypeElement.isOptional";
						propertyDescriptor.Description = "This attribute represents the ability to declare the enclosing CppImplementationDataTypeElement as optional. This means the that, at runtime, the CppImplementationDataTypeElement may or may not have a valid value and shall therefore be ignored. The underlying runtime software provides means to set the CppImplementationDataTypeElement as not valid at the sending end of a communication and determine its validity at the receiving end.";

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// SwDataDefProps takes its value type from ISwDataDefPropsHelper and
						// allows at most one value.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "SwDataDefProps";
						propertyDescriptor.XsdName = "SW-DATA-DEF-PROPS";
						propertyDescriptor.QualifiedName = "CppImplementationDataTypeElement.swDataDefProps";
						propertyDescriptor.Description = "This aggregation allows for the definition of qualifying properties of the enclosing CppImplementationDataTypeElement.";
						propertyDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						// This is the only property of the element marked splittable, and its
						// split key equals the last segment of its QualifiedName.
						propertyDescriptor.IsSplitable = true;
						propertyDescriptor.Splitkey = "swDataDefProps";

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// TypeReference is an aggregated qualifier, not a reference itself: its
						// type is the qualifier descriptor, whose own TypeReferenceRef property
						// carries the reference to a data type.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "TypeReference";
						propertyDescriptor.XsdName = "TYPE-REFERENCE";
						propertyDescriptor.QualifiedName = "CppImplementationDataTypeElement.typeReference";
						propertyDescriptor.Description = "This aggregation defines the type of the CppImplementationDataTypeElement and determines whether in C++ the CppImplementationDataTypeElement is defined inside or outside of the enclosing CppImplementationDataType.";
						propertyDescriptor.TypeDescriptors.Add(ICppImplementationDataTypeElementQualifierHelper.TypeDescriptor);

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
