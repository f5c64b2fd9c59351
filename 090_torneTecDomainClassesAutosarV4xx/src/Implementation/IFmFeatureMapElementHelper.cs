/*
 * Lazily builds and caches metadata for IFmFeatureMapElement, one mapping entry of a feature map.
 * The metadata holds six realized-interface entries and four unbounded list properties:
 * assertions, conditions, and references to postbuild-criterion and system-constant value sets.
 * The first read also reads the assertion and condition helpers' descriptors, and two reference
 * helpers, so it triggers any of those builds that have not yet run. The resulting descriptor is
 * then reachable from the feature-map descriptor through its Mappings property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion	

	/// <summary>
	/// All access is through the static TypeDescriptor property.
	/// </summary>
	public class IFmFeatureMapElementHelper
	{
		#region Implementation

		/// <summary>
		/// Stays null until the first read, then caches the built descriptor.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmFeatureMapElement));
					_typeDescriptor.XsdName = "IFmFeatureMapElement";
					_typeDescriptor.QualifiedName = "FMFeatureMapElement";
					_typeDescriptor.Description = "Defines value sets for system constants and postbuild variant criterions that shall be chosen whenever a certain combination of features (and system constants) is encountered.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set at this point, so the getter hands back the
					// descriptor under construction and it records itself as its first realized
					// interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Each AddNew call appends one property descriptor; the four are added in
					// alphabetical order of Name.
					Foundation.IPropertyDescriptor _assertionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_assertionsPropertyDescriptor.Name = "Assertions";
					_assertionsPropertyDescriptor.XsdName = "ASSERTIONS";
					_assertionsPropertyDescriptor.QualifiedName = "FMFeatureMapElement.assertion";
					_assertionsPropertyDescriptor.Description = "Defines a boolean expression based on features and system constants which needs to evaluate to true for this mapping to become active.";
					// Reading IFmFeatureMapAssertionHelper.TypeDescriptor builds that descriptor
					// if nothing has read it yet, and links it as the element type of Assertions.
					_assertionsPropertyDescriptor.TypeDescriptors.Add(IFmFeatureMapAssertionHelper.TypeDescriptor);
					// With bounds of 0..int.MaxValue, an element may carry any number of
					// assertions, including none.
					_assertionsPropertyDescriptor.LowerMultiplicity = 0;
					_assertionsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_assertionsPropertyDescriptor.LifeCycleStatus = "valid";

					Foundation.IPropertyDescriptor _conditionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_conditionsPropertyDescriptor.Name = "Conditions";
					_conditionsPropertyDescriptor.XsdName = "CONDITIONS";
					_conditionsPropertyDescriptor.QualifiedName = "FMFeatureMapElement.condition";
					_conditionsPropertyDescriptor.Description = "Defines a condition which needs to be fulfilled for this mapping to become active.";
					// Conditions use the condition helper's descriptor with the same 0..unbounded
					// bounds as Assertions.
					_conditionsPropertyDescriptor.TypeDescriptors.Add(IFmFeatureMapConditionHelper.TypeDescriptor);
					_conditionsPropertyDescriptor.LowerMultiplicity = 0;
					_conditionsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_conditionsPropertyDescriptor.LifeCycleStatus = "valid";

					// Name and XsdName carry a "Refs" suffix, while QualifiedName names the role
					// "postBuildVariantCriterionValueSet" without it. The element type is an
					// object-reference descriptor, not the value-set type itself.
					Foundation.IPropertyDescriptor _postBuildVariantCriterionValueSetRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.Name = "PostBuildVariantCriterionValueSetRefs";
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.XsdName = "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS";
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.QualifiedName = "FMFeatureMapElement.postBuildVariantCriterionValueSet";
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.Description = "Selects a set of values for postbuild variant criterions.";
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.TypeDescriptors.Add(IPostBuildVariantCriterionValueSetObjectRefHelper.TypeDescriptor);
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.LowerMultiplicity = 0;
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_postBuildVariantCriterionValueSetRefsPropertyDescriptor.LifeCycleStatus = "valid";

					// Same pattern as the postbuild references: an unbounded list of object
					// references to system-constant value sets.
					Foundation.IPropertyDescriptor _swSystemconstantValueSetRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_swSystemconstantValueSetRefsPropertyDescriptor.Name = "SwSystemconstantValueSetRefs";
					_swSystemconstantValueSetRefsPropertyDescriptor.XsdName = "SW-SYSTEMCONSTANT-VALUE-SET-REFS";
					_swSystemconstantValueSetRefsPropertyDescriptor.QualifiedName = "FMFeatureMapElement.swSystemconstantValueSet";
					_swSystemconstantValueSetRefsPropertyDescriptor.Description = "Selects a set of values for system constants.";
					_swSystemconstantValueSetRefsPropertyDescriptor.TypeDescriptors.Add(ISwSystemconstantValueSetObjectRefHelper.TypeDescriptor);
					_swSystemconstantValueSetRefsPropertyDescriptor.LowerMultiplicity = 0;
					_swSystemconstantValueSetRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_swSystemconstantValueSetRefsPropertyDescriptor.LifeCycleStatus = "valid";

				}
				// This returns the cached descriptor on every call after the first.
				return _typeDescriptor;
			}
		}

		#endregion

	}
}
