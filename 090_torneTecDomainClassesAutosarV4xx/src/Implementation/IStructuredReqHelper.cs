/*
 * Builds, on first read, and caches for all later reads, the metadata descriptor of
 * IStructuredReq, a requirement element with a lifecycle status of valid. The descriptor lists ten
 * realized interfaces: itself first, then Traceable, Identifiable, MultilanguageReferrable,
 * Paginateable, Referrable, DocumentViewSelectable, AutosarReferrableObject, AutosarObject and
 * HasVariationPoint, each taken from its helper's TypeDescriptor. Thirteen property descriptors
 * follow. Four are required single values with no type link, and seven are optional documentation
 * blocks. One is an unbounded list with no type link, and one is an unbounded list of traceable
 * object references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Runtime.CompilerServices;

	/// <summary />
	public class IStructuredReqHelper
	{
		/// <summary>
		/// Holds the descriptor once it is built; stays null until the first read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary />
		public static ITypeDescriptor TypeDescriptor
		{
			// The attribute asks the JIT to inline the getter; the lazy check and the return
			// behave the same either way.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				if (_typeDescriptor == null)
				{
					// The cache is set before the interface and property lists are filled. Reading
					// the other helpers' descriptors below may build them in turn. If any of them
					// reads this getter while being built, it receives this instance rather than
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IStructuredReq));
					_typeDescriptor.XsdName = "IStructuredReq";
					_typeDescriptor.QualifiedName = "StructuredReq";
					_typeDescriptor.Description = @"This represents a structured requirement. This is intended for a case where specific requirements for features are collected. Note that this can be rendered as a labeled list.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The interface list begins with the descriptor itself. Each of the nine
					// entries after it comes from another helper, and each read may build that
					// helper's descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Date, IssuedBy, Type and Importance are each required exactly once, with
					// bounds of 1 and 1. They get no type descriptor, unlike the
					// documentation-block properties that follow.
					IPropertyDescriptor propDescrDate = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrDate.Name = "Date";
					propDescrDate.XsdName = "DATE";
					propDescrDate.QualifiedName = "StructuredReq.date";
					propDescrDate.Description = @"This represents the date when the requirement was initiated.";
					propDescrDate.LowerMultiplicity = 1;
					propDescrDate.UpperMultiplicity = 1;
					propDescrDate.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrIssuedBy = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrIssuedBy.Name = "IssuedBy";
					propDescrIssuedBy.XsdName = "ISSUED-BY";
					propDescrIssuedBy.QualifiedName = "StructuredReq.issuedBy";
					propDescrIssuedBy.Description = @"This represents the person, organization or authority which issued the requirement.";
					propDescrIssuedBy.LowerMultiplicity = 1;
					propDescrIssuedBy.UpperMultiplicity = 1;
					propDescrIssuedBy.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrType = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrType.Name = "Type";
					propDescrType.XsdName = "TYPE";
					propDescrType.QualifiedName = "StructuredReq.type";
					// The doubled quotes inside this verbatim string are stored as single quote
					// characters in the description.
					propDescrType.Description = @"This attribute allows to denote the type of requirement to denote for example is it an ""enhancement"", ""new feature"" etc.";
					propDescrType.LowerMultiplicity = 1;
					propDescrType.UpperMultiplicity = 1;
					propDescrType.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrImportance = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrImportance.Name = "Importance";
					propDescrImportance.XsdName = "IMPORTANCE";
					propDescrImportance.QualifiedName = "StructuredReq.importance";
					propDescrImportance.Description = @"This allows to represent the importance of the requirement.";
					propDescrImportance.LowerMultiplicity = 1;
					propDescrImportance.UpperMultiplicity = 1;
					propDescrImportance.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrDescription = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrDescription.Name = "Description";
					propDescrDescription.XsdName = "DESCRIPTION";
					propDescrDescription.QualifiedName = "StructuredReq.description";
					propDescrDescription.Description = @"This represents the general description of the requirement.";
					// Description and the later documentation-style properties all link to the
					// same cached IDocumentationBlock descriptor, and each allows zero or one
					// value.
					propDescrDescription.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
					propDescrDescription.LowerMultiplicity = 0;
					propDescrDescription.UpperMultiplicity = 1;
					propDescrDescription.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrRationale = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrRationale.Name = "Rationale";
					propDescrRationale.XsdName = "RATIONALE";
					propDescrRationale.QualifiedName = "StructuredReq.rationale";
					propDescrRationale.Description = @"This represents the rationale of the requirement.";
					propDescrRationale.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
					propDescrRationale.LowerMultiplicity = 0;
					propDescrRationale.UpperMultiplicity = 1;
					propDescrRationale.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrAppliesToDependencies = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrAppliesToDependencies.Name = "AppliesToDependencies";
					propDescrAppliesToDependencies.XsdName = "APPLIES-TO-DEPENDENCIES";
					// Name and XSD name say AppliesToDependencies, but the qualified name keeps
					// the shorter StructuredReq.appliesTo.
					propDescrAppliesToDependencies.QualifiedName = "StructuredReq.appliesTo";
					propDescrAppliesToDependencies.Description = @"This attribute represents the platform the requirement is assigned to.";
					// Bounds of 0 to int.MaxValue allow an empty or arbitrarily long list. Like
					// the four required properties, this one has no type descriptor.
					propDescrAppliesToDependencies.LowerMultiplicity = 0;
					propDescrAppliesToDependencies.UpperMultiplicity = int.MaxValue;
					propDescrAppliesToDependencies.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrDependencies = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrDependencies.Name = "Dependencies";
					propDescrDependencies.XsdName = "DEPENDENCIES";
					propDescrDependencies.QualifiedName = "StructuredReq.dependencies";
					propDescrDependencies.Description = @"This represents an informal specification of dependencies. Note that upstream tracing should be formalized in the property trace provided by the superclass Traceable.";
					propDescrDependencies.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
					propDescrDependencies.LowerMultiplicity = 0;
					propDescrDependencies.UpperMultiplicity = 1;
					propDescrDependencies.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrUseCase = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrUseCase.Name = "UseCase";
					propDescrUseCase.XsdName = "USE-CASE";
					propDescrUseCase.QualifiedName = "StructuredReq.useCase";
					propDescrUseCase.Description = @"This describes the relevant use cases. Note that formal references to use cases should be done in the trace relation.";
					propDescrUseCase.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
					propDescrUseCase.LowerMultiplicity = 0;
					propDescrUseCase.UpperMultiplicity = 1;
					propDescrUseCase.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrConflicts = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrConflicts.Name = "Conflicts";
					propDescrConflicts.XsdName = "CONFLICTS";
					propDescrConflicts.QualifiedName = "StructuredReq.conflicts";
					propDescrConflicts.Description = @"This represents an informal specification of conflicts.";
					propDescrConflicts.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
					propDescrConflicts.LowerMultiplicity = 0;
					propDescrConflicts.UpperMultiplicity = 1;
					propDescrConflicts.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrSupportingMaterial = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrSupportingMaterial.Name = "SupportingMaterial";
					propDescrSupportingMaterial.XsdName = "SUPPORTING-MATERIAL";
					propDescrSupportingMaterial.QualifiedName = "StructuredReq.supportingMaterial";
					propDescrSupportingMaterial.Description = @"This represents an informal specification of the supporting material.";
					propDescrSupportingMaterial.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
					propDescrSupportingMaterial.LowerMultiplicity = 0;
					propDescrSupportingMaterial.UpperMultiplicity = 1;
					propDescrSupportingMaterial.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrRemark = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrRemark.Name = "Remark";
					propDescrRemark.XsdName = "REMARK";
					propDescrRemark.QualifiedName = "StructuredReq.remark";
					propDescrRemark.Description = @"This represents an informal remark. Note that this is not modeled as annotation, since these remark is still essential part of the requirement.";
					propDescrRemark.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
					propDescrRemark.LowerMultiplicity = 0;
					propDescrRemark.UpperMultiplicity = 1;
					propDescrRemark.LifeCycleStatus = "valid";
					IPropertyDescriptor propDescrTestedItemRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrTestedItemRefs.Name = "TestedItemRefs";
					propDescrTestedItemRefs.XsdName = "TESTED-ITEM-REFS";
					// The qualified name is the singular testedItem, while Name and XsdName carry
					// the Refs suffix of a reference list.
					propDescrTestedItemRefs.QualifiedName = "StructuredReq.testedItem";
					propDescrTestedItemRefs.Description = @"This association represents the ability to trace on the same specification level. This supports for example the of acceptance tests.";
					// Each entry of this unbounded list is typed by the traceable object reference
					// descriptor, which this read builds if no earlier read has.
					propDescrTestedItemRefs.TypeDescriptors.Add(ITraceableObjectRefHelper.TypeDescriptor);
					propDescrTestedItemRefs.LowerMultiplicity = 0;
					propDescrTestedItemRefs.UpperMultiplicity = int.MaxValue;
					propDescrTestedItemRefs.LifeCycleStatus = "valid";
				}

				// Later reads come straight here and get the same object, which holds all thirteen
				// properties and ten interfaces once the first build has finished.
				return _typeDescriptor;
			}
		}
	}
}
