/*
 * Builds, on first request, a metadata description of the IFmFeature interface and caches it. The
 * description holds XML and qualified names, description text, the interfaces the type realizes,
 * and six property descriptors with their element types and multiplicities. The static getter
 * creates the descriptor once, stores it in a private static field, and returns that same object
 * on later reads. Building it reads the TypeDescriptor property of other helper classes, so the
 * first access here also triggers their lazy builds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion	

	/// <summary>
	/// All members are static, so callers read IFmFeatureHelper.TypeDescriptor without creating an
	/// instance.
	/// </summary>
	public class IFmFeatureHelper
	{
		#region Implementation

		/// <summary>
		/// Cache for the descriptor. It is null until the first read of TypeDescriptor, and this
		/// class never resets it afterwards.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check limits the build to the first read; every later read skips this
				// block and returns the cached object.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other step so that the self-reference below
					// finds it non-null.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmFeature));
					// XsdName carries the interface name "IFmFeature" while QualifiedName carries
					// the metamodel name "FMFeature"; both are fixed strings, not taken from
					// typeof.
					_typeDescriptor.XsdName = "IFmFeature";
					_typeDescriptor.QualifiedName = "FMFeature";
					_typeDescriptor.Description = "A FMFeature describes an essential characteristic of a product. Each FMFeature is contained in exactly one FMFeatureModel.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here re-enters this getter. Because the field is
					// already set, the null check fails and the getter returns the half-built
					// descriptor, which then lists itself as its first realized interface. If the
					// assignment were moved below this line, the getter would recurse until the
					// stack overflows.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each helper read builds that helper's own descriptor on its first access, so
					// the first read of this getter also initializes the nine other descriptors
					// listed here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// AddNew appends an empty property descriptor to this type and returns it for
					// the assignments below. Name is the member name, XsdName the XML element
					// "ATTRIBUTE-DEFS", and QualifiedName the metamodel role
					// "FMFeature.attributeDef".
					Foundation.IPropertyDescriptor _attributeDefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_attributeDefsPropertyDescriptor.Name = "AttributeDefs";
					_attributeDefsPropertyDescriptor.XsdName = "ATTRIBUTE-DEFS";
					_attributeDefsPropertyDescriptor.QualifiedName = "FMFeature.attributeDef";
					_attributeDefsPropertyDescriptor.Description = "This defines the attributes of the given feature.";
					_attributeDefsPropertyDescriptor.TypeDescriptors.Add(IFmAttributeDefHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of int.MaxValue make this an optional,
					// unbounded list of zero or more attribute definitions.
					_attributeDefsPropertyDescriptor.LowerMultiplicity = 0;
					_attributeDefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_attributeDefsPropertyDescriptor.LifeCycleStatus = "valid";

					Foundation.IPropertyDescriptor _decompositionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_decompositionsPropertyDescriptor.Name = "Decompositions";
					_decompositionsPropertyDescriptor.XsdName = "DECOMPOSITIONS";
					_decompositionsPropertyDescriptor.QualifiedName = "FMFeature.decomposition";
					_decompositionsPropertyDescriptor.Description = "Lists the sub-features of a feature.";
					// Sub-features are described by the IFmFeatureDecompositionHelper descriptor,
					// with the same 0..unbounded multiplicity.
					_decompositionsPropertyDescriptor.TypeDescriptors.Add(IFmFeatureDecompositionHelper.TypeDescriptor);
					_decompositionsPropertyDescriptor.LowerMultiplicity = 0;
					_decompositionsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_decompositionsPropertyDescriptor.LifeCycleStatus = "valid";

					// This descriptor and the next one add no TypeDescriptors entry. They carry
					// only names, text and a 0..1 multiplicity, so each holds at most one value.
					Foundation.IPropertyDescriptor _maximumIntendedBindingTimePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_maximumIntendedBindingTimePropertyDescriptor.Name = "MaximumIntendedBindingTime";
					_maximumIntendedBindingTimePropertyDescriptor.XsdName = "MAXIMUM-INTENDED-BINDING-TIME";
					_maximumIntendedBindingTimePropertyDescriptor.QualifiedName = "FMFeature.maximumIntendedBindingTime";
					_maximumIntendedBindingTimePropertyDescriptor.Description = "Defines an upper bound for the binding time of the variation points that are associated with the FMFeature. This attribute is meant as a hint for the development process.";
					_maximumIntendedBindingTimePropertyDescriptor.LowerMultiplicity = 0;
					_maximumIntendedBindingTimePropertyDescriptor.UpperMultiplicity = 1;
					_maximumIntendedBindingTimePropertyDescriptor.LifeCycleStatus = "valid";

					Foundation.IPropertyDescriptor _minimumIntendedBindingTimePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_minimumIntendedBindingTimePropertyDescriptor.Name = "MinimumIntendedBindingTime";
					_minimumIntendedBindingTimePropertyDescriptor.XsdName = "MINIMUM-INTENDED-BINDING-TIME";
					_minimumIntendedBindingTimePropertyDescriptor.QualifiedName = "FMFeature.minimumIntendedBindingTime";
					_minimumIntendedBindingTimePropertyDescriptor.Description = "Defines a lower bound for the binding time of the variation points that are associated with the FMFeature. This attribute is meant as a hint for the development process.";
					_minimumIntendedBindingTimePropertyDescriptor.LowerMultiplicity = 0;
					_minimumIntendedBindingTimePropertyDescriptor.UpperMultiplicity = 1;
					_minimumIntendedBindingTimePropertyDescriptor.LifeCycleStatus = "valid";

					Foundation.IPropertyDescriptor _relationsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_relationsPropertyDescriptor.Name = "Relations";
					_relationsPropertyDescriptor.XsdName = "RELATIONS";
					_relationsPropertyDescriptor.QualifiedName = "FMFeature.relation";
					_relationsPropertyDescriptor.Description = "Defines relations for FMFeatures, for example dependencies on other FMFeatures, or conflicts with other FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if all its relations are fulfilled.";
					// Relations and restrictions both take unbounded lists, each typed by its own
					// helper descriptor.
					_relationsPropertyDescriptor.TypeDescriptors.Add(IFmFeatureRelationHelper.TypeDescriptor);
					_relationsPropertyDescriptor.LowerMultiplicity = 0;
					_relationsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_relationsPropertyDescriptor.LifeCycleStatus = "valid";

					Foundation.IPropertyDescriptor _restrictionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_restrictionsPropertyDescriptor.Name = "Restrictions";
					_restrictionsPropertyDescriptor.XsdName = "RESTRICTIONS";
					_restrictionsPropertyDescriptor.QualifiedName = "FMFeature.restriction";
					_restrictionsPropertyDescriptor.Description = "Defines restrictions for FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if at least one of its restrictions evaluates to true.";
					_restrictionsPropertyDescriptor.TypeDescriptors.Add(IFmFeatureRestrictionHelper.TypeDescriptor);
					_restrictionsPropertyDescriptor.LowerMultiplicity = 0;
					_restrictionsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_restrictionsPropertyDescriptor.LifeCycleStatus = "valid";

				}
				// After the first call, this returns the same cached reference every time.
				return _typeDescriptor;
			}
		}

		#endregion

	}
}
