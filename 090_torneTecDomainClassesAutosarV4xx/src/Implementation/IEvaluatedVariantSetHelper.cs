#region Disable compiler warnings

// Field or property is never used
#pragma warning disable 169

// The Field <field name> is never assigned to
#pragma warning disable 649

// Non-nullable field is uninitialized
#pragma warning disable 8618

// Dereference of a possibly null reference
#pragma warning disable 8602

#endregion

using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEvaluatedVariantSetHelper

	/// <summary>
	/// Builds and caches the ITypeDescriptor for IEvaluatedVariantSet: a required approval status
	/// plus two unbounded reference lists.
	/// </summary>
	public class IEvaluatedVariantSetHelper
    {

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Must be assigned before the realized-interface list is filled, because the
					// first Add reads TypeDescriptor again.
					_typeDescriptor = new TypeDescriptor(typeof(IEvaluatedVariantSet));
						_typeDescriptor.XsdName = "IEvaluatedVariantSet";
						_typeDescriptor.QualifiedName = "EvaluatedVariantSet";
						// The description is a single string literal with escaped quotes around
						// APPROVED. It is stored as given and is not parsed here.
						_typeDescriptor.Description = "This meta class represents the ability to express if a set of ARElements is able to support one or more particular variants. In other words, for a given set of evaluatedElements this meta class represents a table of evaluated variants, where each PredefinedVariant represents one column. In this column each descendant swSystemconstantValue resp. postbuildVariantCriterionValue represents one entry. In a graphical representation each swSystemconstantValueSet / postBuildVariantCriterionValueSet could be used as an intermediate headline in the table column. If the approvalStatus is \"APPROVED\" it expresses that the collection of CollectableElements is known be valid for the given evaluatedVariants. Note that the EvaluatedVariantSet is a CollectableElement. This allows to establish a hierarchy of EvaluatedVariantSets.";
						_typeDescriptor.IsInterface = ((Boolean)true);
						_typeDescriptor.LifeCycleStatus = @"valid";
						// The self-entry comes from re-entering the getter, which returns this
						// same instance. With it the list holds ten entries.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						// Each helper getter read in this list builds its own descriptor if it is
						// not cached yet, so one first read can trigger several nested builds.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor1.Name = "ApprovalStatus";
						propertyDescriptor1.XsdName = "APPROVAL-STATUS";
						propertyDescriptor1.QualifiedName = "EvaluatedVariantSet.approvalStatus";
						// The description names APPROVED and REJECTED as the predefined values,
						// but nothing here restricts the value to them, and no TypeDescriptors
						// entry is added.
						propertyDescriptor1.Description = "Defines the approval status of a predefined variant. Two values are predefined: \"APPROVED\" and \"REJECTED\": * Approved variants are known to work. * Rejected variants are known NOT to work. Further values can be approved on a per-company basis; within AUTOSAR only \"APPROVED\" and \"REJECTED\" should be recognized.";
						// With lower and upper both 1, exactly one value is required. This is the
						// only property in these helpers with a lower multiplicity of 1.
						propertyDescriptor1.LowerMultiplicity = ((Int32)1);
						propertyDescriptor1.UpperMultiplicity = ((Int32)1);
						propertyDescriptor1.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor2.Name = "EvaluatedElementRefs";
						propertyDescriptor2.XsdName = "EVALUATED-ELEMENT-REFS";
						// The QualifiedName uses the singular role evaluatedElement, while Name is
						// EvaluatedElementRefs.
						propertyDescriptor2.QualifiedName = "EvaluatedVariantSet.evaluatedElement";
						propertyDescriptor2.Description = "This represents a particular element which is evaluated in context of the EvaluatedVariants. The approvalStatus applies to this element (and all of its descendants). In other words, the referenced elements are those that were considered when the predefined variant was evaluated.";
						// Typed by the descriptor from ICollectableElementObjectRefHelper, which
						// is built on demand.
						propertyDescriptor2.TypeDescriptors.Add(ICollectableElementObjectRefHelper.TypeDescriptor);
						propertyDescriptor2.LowerMultiplicity = ((Int32)0);
						propertyDescriptor2.UpperMultiplicity = ((Int32)Int32.MaxValue);
						propertyDescriptor2.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor3.Name = "EvaluatedVariantRefs";
						propertyDescriptor3.XsdName = "EVALUATED-VARIANT-REFS";
						propertyDescriptor3.QualifiedName = "EvaluatedVariantSet.evaluatedVariant";
						propertyDescriptor3.Description = "This metaclass represents one particular variant which was evaluated. LowerMultiplicity is set to 0 to support a stepwise approach.";
						propertyDescriptor3.TypeDescriptors.Add(IPredefinedVariantObjectRefHelper.TypeDescriptor);
						// Lower 0 lets a set have no evaluated variants yet, which fits the
						// stepwise approach in the description. Upper Int32.MaxValue leaves the
						// count unbounded.
						propertyDescriptor3.LowerMultiplicity = ((Int32)0);
						propertyDescriptor3.UpperMultiplicity = ((Int32)Int32.MaxValue);
						propertyDescriptor3.LifeCycleStatus = @"valid";
				}

				// Returns the same cached instance on every call after the first.
				return _typeDescriptor;
			}
		}

		#endregion
	
    }
	#endregion IEvaluatedVariantSetHelper
}
