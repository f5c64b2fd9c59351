/*
 * Lazily builds the shared metadata record for the C++ implementation data type. The record holds
 * names, a description, seventeen realized interface descriptors and seven optional properties.
 * Three of the properties, namespaces, sub-elements and template arguments, are unbounded ordered
 * lists; the rest allow at most one value. Value types come from other helpers, so the first read
 * here also triggers the element, template argument, symbol props, variation point and reference
 * helpers if they have not run yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the way to specify a reusable data type definition taken as a the basis for a C++ language
    /// binding
    /// </summary>
    /// 
    public class ICppImplementationDataTypeHelper
	{

		/// <summary>
		/// Null until TypeDescriptor is first read; then the one descriptor returned to all
		/// callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the descriptor is filled, so reads of TypeDescriptor
					// during the build, including the self-entry below, return this instance
					// instead of building another.
					_typeDescriptor = new TypeDescriptor(typeof(ICppImplementationDataType));
					_typeDescriptor.XsdName = "ICppImplementationDataType";
					_typeDescriptor.QualifiedName = "CppImplementationDataType";
					_typeDescriptor.Description = "This meta-class represents the way to specify a reusable data type definition taken as a the basis for a C++ language binding";
					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					// This entry pairs with the context target reference helper, whose Dest names
					// the element, custom and standard data type descriptors rather than this one
					// directly.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeContextTargetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ArraySize";
						propertyDescriptor.XsdName = "ARRAY-SIZE";
						propertyDescriptor.QualifiedName = "CppImplementationDataType.arraySize";
						propertyDescriptor.Description = "This attribute can be used to specify the array size if the enclosing CppImplementationDataType has array semantics.";
						// ArraySize holds a positive integer variation point.
						propertyDescriptor.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						// ArraySize is the only property here given a latest binding time, set to
						// preCompileTime.
						propertyDescriptor.LatestBindingTime = "preCompileTime";

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// HeaderFile and TypeEmitter get no type descriptor, so only their names,
						// description and 0..1 bound describe them.
						propertyDescriptor.Name = "HeaderFile";
						propertyDescriptor.XsdName = "HEADER-FILE";
						propertyDescriptor.QualifiedName = "CppImplementationDataType.headerFile";
						propertyDescriptor.Description = "Configuration of the Header File with the custom class declaration.";

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Namespaces";
						propertyDescriptor.XsdName = "NAMESPACES";
						// Name and XsdName are plural while QualifiedName uses the singular role
						// name namespace; subElement and templateArgument below follow the same
						// pattern.
						propertyDescriptor.QualifiedName = "CppImplementationDataType.namespace";
						propertyDescriptor.Description = "This aggregation allows for the definition an own namespace for the enclosing CppImplementationDataType.";
						propertyDescriptor.TypeDescriptors.Add(ISymbolPropsHelper.TypeDescriptor);

						propertyDescriptor.LowerMultiplicity = 0;
						// int.MaxValue is used as an unbounded upper multiplicity, so any number
						// of namespace entries, including none, is allowed, and IsOrdered records
						// that their sequence matters.
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsOrdered = true;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "SubElements";
						propertyDescriptor.XsdName = "SUB-ELEMENTS";
						propertyDescriptor.QualifiedName = "CppImplementationDataType.subElement";
						propertyDescriptor.Description = "This represents the collection of sub-elements of the enclosing CppImplementationDataType";
						// Sub-elements are described by the element helper, whose TypeReference
						// leads on to the qualifier and reference helpers.
						propertyDescriptor.TypeDescriptors.Add(ICppImplementationDataTypeElementHelper.TypeDescriptor);

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsOrdered = true;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "TemplateArguments";
						propertyDescriptor.XsdName = "TEMPLATE-ARGUMENTS";
						propertyDescriptor.QualifiedName = "CppImplementationDataType.templateArgument";
						propertyDescriptor.Description = "This aggregation allows for the specification of properties of template arguments";
						// Template arguments use ICppTemplateArgumentHelper, whose TemplateTypeRef
						// reaches data types through the same reference helper as TypeReferenceRef
						// below.
						propertyDescriptor.TypeDescriptors.Add(ICppTemplateArgumentHelper.TypeDescriptor);

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.IsOrdered = true;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "TypeEmitter";
						propertyDescriptor.XsdName = "TYPE-EMITTER";
						propertyDescriptor.QualifiedName = "CppImplementationDataType.typeEmitter";
						propertyDescriptor.Description = "This attribute can be taken to control how the respective CppImplementationDataType is contributed to the language binding.";

						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "TypeReferenceRef";
						propertyDescriptor.XsdName = "TYPE-REFERENCE-REF";
						propertyDescriptor.QualifiedName = "CppImplementationDataType.typeReference";
						propertyDescriptor.Description = "This reference shall be defined to define a type reference (a.k.a. typedef).";
						// TypeReferenceRef reuses the data type reference descriptor, so its
						// allowed targets are the custom and standard C++ data types listed in
						// that helper's Dest.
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
