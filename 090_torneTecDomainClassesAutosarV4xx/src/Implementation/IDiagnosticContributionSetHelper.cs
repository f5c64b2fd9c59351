/*
 * Lazily builds and caches the descriptor for IDiagnosticContributionSet, a packageable element
 * that bundles diagnostic content. It declares four properties: an optional common-properties
 * block, a list of ECU instance references marked removed, and two lists, Elements and
 * ServiceTables. The entries of those two lists are conditional reference types taken from their
 * own helpers. The three properties still marked valid are splitable, each with a split key naming
 * the paths that make up that key, and the two lists also carry a postBuild latest binding time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDiagnosticContributionSetHelper
	{
		static ITypeDescriptor _typeDescriptor;	

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticContributionSet));
					_typeDescriptor.XsdName = "IDiagnosticContributionSet";
					_typeDescriptor.QualifiedName = "DiagnosticContributionSet";
					_typeDescriptor.Description = "This meta-class represents a root node of a diagnostic extract. It bundles a given set of diagnostic model elements. The granularity of the DiagonsticContributionSet is arbitrary in order to support the aspect of decentralized configuration, i.e. different contributors can come up with an own DiagnosticContributionSet.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already assigned, this self-reference yields the
					// instance being built, not a fresh one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticContributionSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Reading IDiagnosticCommonPropsHelper.TypeDescriptor here builds that
					// helper's descriptor first, if no earlier read has created it.
					IPropertyDescriptor _CommonProperties = _typeDescriptor.PropertyDescriptors.AddNew();
					_CommonProperties.Name = "CommonProperties";
					_CommonProperties.XsdName = "COMMON-PROPERTIES";
					_CommonProperties.QualifiedName = "DiagnosticContributionSet.commonProperties";
					_CommonProperties.Description = "This attribute represents a collection of diagnostic properties that are shared among the entire DiagnosticContributionSet.";
					_CommonProperties.TypeDescriptors.Add(IDiagnosticCommonPropsHelper.TypeDescriptor);
					_CommonProperties.LowerMultiplicity = 0;
					_CommonProperties.UpperMultiplicity = 1;
					// The block is splitable with a single-path key, the property's own name. With
					// the 0..1 range, the block may also be missing altogether.
					_CommonProperties.IsSplitable = true;
					_CommonProperties.Splitkey = "commonProperties";
					_CommonProperties.LifeCycleStatus = "valid";
					IPropertyDescriptor _EcuInstanceRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					_EcuInstanceRefs.Name = "EcuInstanceRefs";
					_EcuInstanceRefs.XsdName = "ECU-INSTANCE-REFS";
					_EcuInstanceRefs.QualifiedName = "DiagnosticContributionSet.ecuInstance";
					_EcuInstanceRefs.Description = "This represents the collection of EcuInstances that are affected by the DiagnosticContributionSet. [LifeCycleStatus = REMOVED!!!]";
					_EcuInstanceRefs.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
					_EcuInstanceRefs.LowerMultiplicity = 0;
					_EcuInstanceRefs.UpperMultiplicity = int.MaxValue;
					// This property is still registered with its target type and an open
					// 0..int.MaxValue range, but is flagged removed instead of valid. It is the
					// one property in this descriptor with no split settings.
					_EcuInstanceRefs.LifeCycleStatus = "removed";
					IPropertyDescriptor _Elements = _typeDescriptor.PropertyDescriptors.AddNew();
					_Elements.Name = "Elements";
					_Elements.XsdName = "ELEMENTS";
					_Elements.QualifiedName = "DiagnosticContributionSet.element";
					_Elements.Description = "This represents a DiagnosticCommonElement considered in the context of the DiagnosticContributionSet This property was modified due to atpVariation (DirectedAssociationPattern).";
					// Entries are typed by the conditional-reference descriptor rather than a
					// plain object reference, in line with the atpVariation note in the
					// description.
					_Elements.TypeDescriptors.Add(IDiagnosticCommonElementRefConditionalHelper.TypeDescriptor);
					_Elements.LowerMultiplicity = 0;
					_Elements.UpperMultiplicity = int.MaxValue;
					_Elements.IsSplitable = true;
					// Two comma-separated paths form the key: the referenced common element and
					// the short label of the entry's variation point.
					_Elements.Splitkey = "element.diagnosticCommonElement, element.variationPoint.shortLabel";
					// postBuild is recorded as the latest binding time for variation of this list;
					// ServiceTables below uses the same value.
					_Elements.LatestBindingTime = "postBuild";
					_Elements.LifeCycleStatus = "valid";
					IPropertyDescriptor _ServiceTables = _typeDescriptor.PropertyDescriptors.AddNew();
					_ServiceTables.Name = "ServiceTables";
					_ServiceTables.XsdName = "SERVICE-TABLES";
					_ServiceTables.QualifiedName = "DiagnosticContributionSet.serviceTable";
					_ServiceTables.Description = "This represents the collection of DiagnosticServiceTables to be considered in the scope of this DiagnosticContributionSet. This property was modified due to atpVariation (DirectedAssociationPattern).";
					_ServiceTables.TypeDescriptors.Add(IDiagnosticServiceTableRefConditionalHelper.TypeDescriptor);
					_ServiceTables.LowerMultiplicity = 0;
					_ServiceTables.UpperMultiplicity = int.MaxValue;
					_ServiceTables.IsSplitable = true;
					// Same two-part key shape as Elements, with serviceTable in place of element
					// and diagnosticServiceTable as the referenced target.
					_ServiceTables.Splitkey = "serviceTable.diagnosticServiceTable, serviceTable.variationPoint.shortLabel";
					_ServiceTables.LatestBindingTime = "postBuild";
					_ServiceTables.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
