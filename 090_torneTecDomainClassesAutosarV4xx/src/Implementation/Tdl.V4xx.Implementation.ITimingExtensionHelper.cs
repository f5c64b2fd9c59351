/*
 * Lazily builds and caches one metadata descriptor for the ITimingExtension interface type. It
 * records the type's XSD name, qualified name, description, interface flag and life-cycle status.
 * It also records ten realized interface descriptors and seven property descriptors. Each property
 * descriptor lists its allowed element types, multiplicity bounds, split key, binding time and
 * status. The first read of TypeDescriptor does all of this, and every later read returns the
 * stored instance unchanged. During that first build, every other helper named here has its own
 * TypeDescriptor getter run, so those helpers build their descriptors then if they have not
 * already.
 */
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using AutosarBase = torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary/>
	public class ITimingExtensionHelper
	{	
		#region Implementation

		/// <summary>
		/// Holds the descriptor once built; it starts null and nothing in this class resets it, so
		/// after the first read every caller shares one instance with the same property descriptor
		/// list.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary/>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			// With these two attributes, stepping in the debugger passes over this getter instead
			// of entering it, so inspecting the build needs an explicit breakpoint.
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Diagnostics.DebuggerStepThrough]
			get
			{

				// Only a read that finds the field null runs the build block; all later reads go
				// straight to the return.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other getter is touched. From this point a
					// nested read of this property returns the partly built instance rather than
					// starting a second build, which is what lets the self reference two lines
					// down finish.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingExtension));
					// XsdName keeps the leading I ("ITimingExtension") while QualifiedName drops
					// it ("TimingExtension"). The qualified name is the prefix used in every
					// property QualifiedName below, for example "TimingExtension.timingClock".
					_typeDescriptor.XsdName = "ITimingExtension";
					_typeDescriptor.QualifiedName = "TimingExtension";
					_typeDescriptor.Description = @"The abstract parent class of the different template specific timing extensions. Depending on the specific timing extension the timing descriptions and timing constraints, that can be used to specify the timing behavior, are restricted.";
					_typeDescriptor.IsInterface = true;
					// Status is kept per type and per property: the type is "valid" while the
					// TimingClocks and TimingClockSyncAccuracys properties below are "draft".
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Reads this same property recursively. Because _typeDescriptor is already
					// non-null, the inner call returns the current instance at once, so the
					// descriptor lists itself first among its realized interfaces. Assigning the
					// field after this line instead would recurse until the stack overflows.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each Add evaluates another helper's TypeDescriptor getter, building that
					// helper's descriptor on its first read. The entries are added in the order
					// written here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					// This one entry comes from the Foundation.Implementation namespace; the other
					// realized interface helpers here are in V4xx.Implementation.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

					#region ITimingExtension.timingClock
					// Every property block follows one pattern: take a descriptor from
					// PropertyDescriptors.AddNew, then set its names, element types, bounds, split
					// settings, binding time and status. The three names must stay in step: Name
					// is the plural model name, XsdName the upper-case hyphenated tag, and
					// QualifiedName "TimingExtension." plus the singular role.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localTimingClocksPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					localTimingClocksPropertyDescriptor.Name = "TimingClocks";
					// Derived from Name by splitting at word boundaries and upper-casing, for
					// example "TimingClocks" becomes "TIMING-CLOCKS".
					localTimingClocksPropertyDescriptor.XsdName = "TIMING-CLOCKS";
					localTimingClocksPropertyDescriptor.QualifiedName = "TimingExtension.timingClock";
					localTimingClocksPropertyDescriptor.Description = @"A list of abstract model Clocks. [LifeCycleStatus = DRAFT!!!]";
					// Accepts a single element type, the descriptor from ITdletZoneClockHelper.
					localTimingClocksPropertyDescriptor.TypeDescriptors.Add(ITdletZoneClockHelper.TypeDescriptor);
					// With a lower bound of 0 and an upper bound of Int32.MaxValue the list is
					// optional and has no practical size limit. Six properties here use these
					// bounds; only TimingResource caps at 1.
					localTimingClocksPropertyDescriptor.LowerMultiplicity = 0;
					localTimingClocksPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					localTimingClocksPropertyDescriptor.IsSplitable = true;
					// The key joins two paths with a comma: the element's shortName and its
					// variationPoint.shortLabel, each prefixed with the role name. Two elements
					// sharing a shortName but with different labels therefore differ in key. All
					// six list properties use this two-part form.
					localTimingClocksPropertyDescriptor.Splitkey = "timingClock.shortName, timingClock.variationPoint.shortLabel";
					// All six list properties set "postBuild" here; TimingResource sets no binding
					// time.
					localTimingClocksPropertyDescriptor.LatestBindingTime = "postBuild";
					// Matches the "[LifeCycleStatus = DRAFT!!!]" note in the description.
					// TimingClockSyncAccuracys pairs the same way, while the other five properties
					// are "valid".
					localTimingClocksPropertyDescriptor.LifeCycleStatus = "draft";
					#endregion ITimingExtension.timingClock

					#region ITimingExtension.timingClockSyncAccuracy
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localTimingClockSyncAccuracysPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName both form the plural by appending s ("Accuracys"). Keep the
					// two spellings matching if either is changed.
					localTimingClockSyncAccuracysPropertyDescriptor.Name = "TimingClockSyncAccuracys";
					localTimingClockSyncAccuracysPropertyDescriptor.XsdName = "TIMING-CLOCK-SYNC-ACCURACYS";
					localTimingClockSyncAccuracysPropertyDescriptor.QualifiedName = "TimingExtension.timingClockSyncAccuracy";
					localTimingClockSyncAccuracysPropertyDescriptor.Description = @"A list of accuracies - which may be used to specify synchronizations from one model clock to another model clock. [LifeCycleStatus = DRAFT!!!]";
					// Accepts one element type, the descriptor from
					// ITimingClockSyncAccuracyHelper.
					localTimingClockSyncAccuracysPropertyDescriptor.TypeDescriptors.Add(ITimingClockSyncAccuracyHelper.TypeDescriptor);
					localTimingClockSyncAccuracysPropertyDescriptor.LowerMultiplicity = 0;
					localTimingClockSyncAccuracysPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					localTimingClockSyncAccuracysPropertyDescriptor.IsSplitable = true;
					localTimingClockSyncAccuracysPropertyDescriptor.Splitkey = "timingClockSyncAccuracy.shortName, timingClockSyncAccuracy.variationPoint.shortLabel";
					localTimingClockSyncAccuracysPropertyDescriptor.LatestBindingTime = "postBuild";
					localTimingClockSyncAccuracysPropertyDescriptor.LifeCycleStatus = "draft";
					#endregion ITimingExtension.timingClockSyncAccuracy

					#region ITimingExtension.timingCondition
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localTimingConditionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					localTimingConditionsPropertyDescriptor.Name = "TimingConditions";
					localTimingConditionsPropertyDescriptor.XsdName = "TIMING-CONDITIONS";
					localTimingConditionsPropertyDescriptor.QualifiedName = "TimingExtension.timingCondition";
					localTimingConditionsPropertyDescriptor.Description = @"The timing condition specifies a specific condition.";
					// Accepts one element type, the descriptor from ITimingConditionHelper.
					localTimingConditionsPropertyDescriptor.TypeDescriptors.Add(ITimingConditionHelper.TypeDescriptor);
					localTimingConditionsPropertyDescriptor.LowerMultiplicity = 0;
					localTimingConditionsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					localTimingConditionsPropertyDescriptor.IsSplitable = true;
					localTimingConditionsPropertyDescriptor.Splitkey = "timingCondition.shortName, timingCondition.variationPoint.shortLabel";
					localTimingConditionsPropertyDescriptor.LatestBindingTime = "postBuild";
					localTimingConditionsPropertyDescriptor.LifeCycleStatus = "valid";
					#endregion ITimingExtension.timingCondition

					#region ITimingExtension.timingDescription
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localTimingDescriptionsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					localTimingDescriptionsPropertyDescriptor.Name = "TimingDescriptions";
					localTimingDescriptionsPropertyDescriptor.XsdName = "TIMING-DESCRIPTIONS";
					localTimingDescriptionsPropertyDescriptor.QualifiedName = "TimingExtension.timingDescription";
					// Inside a verbatim @"" string, each doubled quote yields one quote character,
					// so the stored text reads "atpVariation" in single quotes.
					localTimingDescriptionsPropertyDescriptor.Description = @"The timing descriptions that belong to a specific timing specification. In order to support different timing description variants within a timing specification, the aggregation is marked with the stereotype ""atpVariation"".";
					// These 23 Add calls, ending with the event chain helper, are the element
					// types a timing description may hold. They match, name for name and in the
					// same order, the list in ITimingExtension_TimingDescriptionHelper's
					// description. Keep the two in step when either changes.
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventBswInternalBehaviorHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventBswModeDeclarationHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventBswModuleHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventComplexHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventFrClusterCycleStartHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventFrameHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventFrameEthernetHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventIPduHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventISignalHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventOperationHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventServiceInstanceDiscoveryHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventServiceInstanceEventHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventServiceInstanceFieldHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventServiceInstanceMethodHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventSwcInternalBehaviorHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventSwcInternalBehaviorReferenceHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventTtCanCycleStartHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventVariableDataPrototypeHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventVfbPortGroupHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITdEventVfbReferenceHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.TypeDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor);
					localTimingDescriptionsPropertyDescriptor.LowerMultiplicity = 0;
					localTimingDescriptionsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					localTimingDescriptionsPropertyDescriptor.IsSplitable = true;
					localTimingDescriptionsPropertyDescriptor.Splitkey = "timingDescription.shortName, timingDescription.variationPoint.shortLabel";
					localTimingDescriptionsPropertyDescriptor.LatestBindingTime = "postBuild";
					localTimingDescriptionsPropertyDescriptor.LifeCycleStatus = "valid";
					#endregion ITimingExtension.timingDescription

					#region ITimingExtension.timingGuarantee
					// The guarantee and requirement blocks are alike except for their names,
					// description role and split key prefix.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localTimingGuaranteesPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					localTimingGuaranteesPropertyDescriptor.Name = "TimingGuarantees";
					localTimingGuaranteesPropertyDescriptor.XsdName = "TIMING-GUARANTEES";
					localTimingGuaranteesPropertyDescriptor.QualifiedName = "TimingExtension.timingGuarantee";
					localTimingGuaranteesPropertyDescriptor.Description = @"The timing constraints that belong to a specific timing specification in the role of a timing guarantee. In order to support different timing constraint variants within a timing specification, the aggregation is marked with the stereotype ""atpVariation"".";
					// These 12 constraint types match the list in
					// ITimingExtension_TimingGuaranteeHelper's description, in the same order.
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IAgeConstraintHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IArbitraryEventTriggeringHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IConcretePatternEventTriggeringHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(ILatencyTimingConstraintHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(IPeriodicEventTriggeringHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(ISynchronizationPointConstraintHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.TypeDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor);
					localTimingGuaranteesPropertyDescriptor.LowerMultiplicity = 0;
					localTimingGuaranteesPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					localTimingGuaranteesPropertyDescriptor.IsSplitable = true;
					localTimingGuaranteesPropertyDescriptor.Splitkey = "timingGuarantee.shortName, timingGuarantee.variationPoint.shortLabel";
					localTimingGuaranteesPropertyDescriptor.LatestBindingTime = "postBuild";
					localTimingGuaranteesPropertyDescriptor.LifeCycleStatus = "valid";
					#endregion ITimingExtension.timingGuarantee

					#region ITimingExtension.timingRequirement
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localTimingRequirementsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					localTimingRequirementsPropertyDescriptor.Name = "TimingRequirements";
					localTimingRequirementsPropertyDescriptor.XsdName = "TIMING-REQUIREMENTS";
					localTimingRequirementsPropertyDescriptor.QualifiedName = "TimingExtension.timingRequirement";
					localTimingRequirementsPropertyDescriptor.Description = @"The timing constraints that belong to a specific timing specification in the role of a timing requirement. In order to support different timing constraint variants within a timing specification, the aggregation is marked with the stereotype ""atpVariation"".";
					// Repeats the 12 types of the guarantee block in the same order, matching
					// ITimingExtension_TimingRequirementHelper's description. A type added to one
					// block is not added to the other automatically.
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IAgeConstraintHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IArbitraryEventTriggeringHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IConcretePatternEventTriggeringHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IExecutionOrderConstraintHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(ILatencyTimingConstraintHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(IPeriodicEventTriggeringHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(ISynchronizationPointConstraintHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.TypeDescriptors.Add(ISynchronizationTimingConstraintHelper.TypeDescriptor);
					localTimingRequirementsPropertyDescriptor.LowerMultiplicity = 0;
					localTimingRequirementsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					localTimingRequirementsPropertyDescriptor.IsSplitable = true;
					localTimingRequirementsPropertyDescriptor.Splitkey = "timingRequirement.shortName, timingRequirement.variationPoint.shortLabel";
					localTimingRequirementsPropertyDescriptor.LatestBindingTime = "postBuild";
					localTimingRequirementsPropertyDescriptor.LifeCycleStatus = "valid";
					#endregion ITimingExtension.timingRequirement

					#region ITimingExtension.timingResource
					// The one single-valued property, so Name and XsdName are singular
					// ("TimingResource", "TIMING-RESOURCE") rather than pluralised.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localTimingResourcePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					localTimingResourcePropertyDescriptor.Name = "TimingResource";
					localTimingResourcePropertyDescriptor.XsdName = "TIMING-RESOURCE";
					localTimingResourcePropertyDescriptor.QualifiedName = "TimingExtension.timingResource";
					localTimingResourcePropertyDescriptor.Description = @"The timing resource contains all instance references referred from within a timing condition formula of a timing view.";
					localTimingResourcePropertyDescriptor.TypeDescriptors.Add(ITimingExtensionResourceHelper.TypeDescriptor);
					localTimingResourcePropertyDescriptor.LowerMultiplicity = 0;
					// Lower 0 and upper 1 make this an optional single element, unlike the
					// unbounded lists above.
					localTimingResourcePropertyDescriptor.UpperMultiplicity = 1;
					localTimingResourcePropertyDescriptor.IsSplitable = true;
					// The key uses shortName alone, with no variation point label. No
					// LatestBindingTime is set for this property, so it keeps whatever value the
					// descriptor starts with.
					localTimingResourcePropertyDescriptor.Splitkey = "timingResource.shortName";
					localTimingResourcePropertyDescriptor.LifeCycleStatus = "valid";
					#endregion ITimingExtension.timingResource
				}

				// On the first call this is the instance just configured with all seven property
				// descriptors; afterwards it is that same cached instance.
				return _typeDescriptor;
			}
		}
		#endregion Implementation
	} // ITimingExtensionHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
