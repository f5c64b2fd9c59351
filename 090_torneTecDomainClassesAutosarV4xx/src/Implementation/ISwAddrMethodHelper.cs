/*
 * Builds and caches the type descriptor for the ISwAddrMethod interface, which describes an
 * addressing method assigned to data or code objects. The descriptor lists itself and eleven
 * further base interface descriptors, each read from its own helper, so the first access may build
 * all of those as well. It then adds four optional properties: three single values with no element
 * type descriptor and one unbounded list of identifiers. ISwAddrMethodObjectRefHelper reads this
 * descriptor to type its Dest property.
 */
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Used to assign a common addressing method, e.g. common memory section,
	/// to data or code objects. These objects could actually live in different
	/// modules or components.
	/// </summary>
	public class ISwAddrMethodHelper
	{
		
		/// <summary>
		/// Null until the getter first runs, then holds the single shared instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read builds the descriptor; each later read returns the cached
				// one.
				if (_typeDescriptor == null)
				{
					// Storing the new instance before configuring it lets the recursive read at
					// the start of the next block return this same instance.
					_typeDescriptor = new TypeDescriptor(typeof(ISwAddrMethod));
					_typeDescriptor.XsdName = "ISwAddrMethod";
					_typeDescriptor.QualifiedName = "SwAddrMethod";
					_typeDescriptor.Description = @"Used to assign a common addressing method, e.g. common memory section, to data or code objects. These objects could actually live in different modules or components.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Because the field is already set, this read of the property returns the
					// object under construction, which becomes its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MemoryAllocationKeywordPolicy";
					propertyDescriptor.XsdName = "MEMORY-ALLOCATION-KEYWORD-POLICY";
					propertyDescriptor.QualifiedName = @"SwAddrMethod.memoryAllocationKeywordPolicy";
					propertyDescriptor.Description = @"Enumeration to specify the name pattern of the Memory Allocation Keyword.";
					// Zero to one with no element type descriptor makes this an optional single
					// value.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Options";
					propertyDescriptor.XsdName = "OPTIONS";
					propertyDescriptor.QualifiedName = @"SwAddrMethod.option";
					propertyDescriptor.Description = @"This attribute introduces the ability to specify further intended properties of the MemorySection in with the related objects shall be placed. These properties are handled as to be selected. The intended options are mentioned in the list. In the Memory Mapping configuration, this option list is used to determine an appropriate MemMapAddressingModeSet.";
					// Each option entry is typed by the identifier descriptor from
					// IIdentifierHelper.
					propertyDescriptor.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// Zero to int.MaxValue means the option list may be empty or of any length.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SectionInitializationPolicy";
					propertyDescriptor.XsdName = "SECTION-INITIALIZATION-POLICY";
					propertyDescriptor.QualifiedName = @"SwAddrMethod.sectionInitializationPolicy";
					// The default of INIT for an absent value appears only in this text; nothing
					// in this descriptor sets or applies it.
					propertyDescriptor.Description = @"Specifies the expected initialization of the variables (inclusive those which are implementing VariableDataPrototypes). Therefore this is an implementation constraint for initialization code of BSW modules (especially RTE) as well as the start-up code which initializes the memory segment to which the AutosarDataPrototypes referring to the SwAddrMethods are later on mapped. If the attribute is not defined it has the identical semantic as the attribute value ""INIT""";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SectionType";
					propertyDescriptor.XsdName = "SECTION-TYPE";
					propertyDescriptor.QualifiedName = @"SwAddrMethod.sectionType";
					propertyDescriptor.Description = @"Defines the type of memory sections which can be associated with this addressing method.";
					// Like the other policy value here, this is an optional single value with no
					// element type descriptor.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
#pragma warning restore 1591
