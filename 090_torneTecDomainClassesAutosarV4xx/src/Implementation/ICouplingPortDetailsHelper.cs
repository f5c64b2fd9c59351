/*
 * Lazily builds the metadata for coupling port details, the per-port switch settings, with nine
 * property descriptors. The first read of TypeDescriptor stores a new descriptor in the static
 * field, then fills in its names, realized interfaces and properties; every read returns that
 * cached object. The reference and element properties point at other helpers' TypeDescriptor
 * getters, so this first read can build those too. Any helper that reads this one during that time
 * gets the partly filled instance.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Diagnostics.CodeAnalysis;
	
	public class ICouplingPortDetailsHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check is the only guard. Once the field holds a value the branch is
				// skipped for good, since nothing here resets it.
				if (null == _typeDescriptor)
				{
					// The assignment comes before the self-add below, which stops
					// ICouplingPortDetailsHelper.TypeDescriptor from re-entering this branch.
					_typeDescriptor = new TypeDescriptor(typeof(ICouplingPortDetails));
					_typeDescriptor.XsdName = "ICouplingPortDetails";
					_typeDescriptor.QualifiedName = "CouplingPortDetails";
					_typeDescriptor.Description = "Defines details of a CouplingPort. May be used to configure the structures of a switch.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Only the type itself and the base object interface are listed. This is a
					// shorter chain than in the identifiable shaper and structural element
					// helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iCouplingPortStructuralElements = _typeDescriptor.PropertyDescriptors.AddNew();
					iCouplingPortStructuralElements.Name = "CouplingPortStructuralElements";
					iCouplingPortStructuralElements.XsdName = "COUPLING-PORT-STRUCTURAL-ELEMENTS";
					iCouplingPortStructuralElements.QualifiedName = "CouplingPortDetails.couplingPortStructuralElement";
					iCouplingPortStructuralElements.Description = "Collects all the structural parts at which a CouplingPort may be configurable.";
					// With three accepted element types, an entry may be a FIFO, a scheduler or a
					// shaper. The upper bound of int.MaxValue puts no practical cap on the count.
					iCouplingPortStructuralElements.TypeDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor);
					iCouplingPortStructuralElements.TypeDescriptors.Add(ICouplingPortSchedulerHelper.TypeDescriptor);
					iCouplingPortStructuralElements.TypeDescriptors.Add(ICouplingPortShaperHelper.TypeDescriptor);
					iCouplingPortStructuralElements.LowerMultiplicity = 0;
					iCouplingPortStructuralElements.UpperMultiplicity = int.MaxValue;
					iCouplingPortStructuralElements.LifeCycleStatus = "valid";
					IPropertyDescriptor iDefaultTrafficClass = _typeDescriptor.PropertyDescriptors.AddNew();
					iDefaultTrafficClass.Name = "DefaultTrafficClass";
					iDefaultTrafficClass.XsdName = "DEFAULT-TRAFFIC-CLASS";
					iDefaultTrafficClass.QualifiedName = "CouplingPortDetails.defaultTrafficClass";
					iDefaultTrafficClass.Description = "Defines the default traffic class for this CouplingPort.";
					// DefaultTrafficClass is an optional single value with no type descriptor
					// attached. FramePreemptionSupport below is set up the same way.
					iDefaultTrafficClass.LowerMultiplicity = 0;
					iDefaultTrafficClass.UpperMultiplicity = 1;
					iDefaultTrafficClass.LifeCycleStatus = "valid";
					IPropertyDescriptor iEthernetPriorityRegenerations = _typeDescriptor.PropertyDescriptors.AddNew();
					iEthernetPriorityRegenerations.Name = "EthernetPriorityRegenerations";
					iEthernetPriorityRegenerations.XsdName = "ETHERNET-PRIORITY-REGENERATIONS";
					iEthernetPriorityRegenerations.QualifiedName = "CouplingPortDetails.ethernetPriorityRegeneration";
					iEthernetPriorityRegenerations.Description = "Defines a priority regeneration where the ingress priority is replaced by regenerated priority.";
					iEthernetPriorityRegenerations.TypeDescriptors.Add(IEthernetPriorityRegenerationHelper.TypeDescriptor);
					iEthernetPriorityRegenerations.LowerMultiplicity = 0;
					// At most eight priority regenerations may be held. This is the only finite
					// upper bound above one in this descriptor.
					iEthernetPriorityRegenerations.UpperMultiplicity = 8;
					iEthernetPriorityRegenerations.LifeCycleStatus = "valid";
					IPropertyDescriptor iEthernetTrafficClassAssignments = _typeDescriptor.PropertyDescriptors.AddNew();
					iEthernetTrafficClassAssignments.Name = "EthernetTrafficClassAssignments";
					iEthernetTrafficClassAssignments.XsdName = "ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS";
					iEthernetTrafficClassAssignments.QualifiedName = "CouplingPortDetails.ethernetTrafficClassAssignment";
					iEthernetTrafficClassAssignments.Description = "Defines the priority to traffic class assignment.";
					// The assignments are typed by the coupling port traffic class assignment
					// helper, although the property name starts with Ethernet.
					iEthernetTrafficClassAssignments.TypeDescriptors.Add(ICouplingPortTrafficClassAssignmentHelper.TypeDescriptor);
					iEthernetTrafficClassAssignments.LowerMultiplicity = 0;
					iEthernetTrafficClassAssignments.UpperMultiplicity = int.MaxValue;
					iEthernetTrafficClassAssignments.LifeCycleStatus = "valid";
					IPropertyDescriptor iFramePreemptionSupport = _typeDescriptor.PropertyDescriptors.AddNew();
					iFramePreemptionSupport.Name = "FramePreemptionSupport";
					iFramePreemptionSupport.XsdName = "FRAME-PREEMPTION-SUPPORT";
					iFramePreemptionSupport.QualifiedName = "CouplingPortDetails.framePreemptionSupport";
					iFramePreemptionSupport.Description = "Defines whether frames handled by this CouplingPort may be preemted.";
					iFramePreemptionSupport.LowerMultiplicity = 0;
					iFramePreemptionSupport.UpperMultiplicity = 1;
					iFramePreemptionSupport.LifeCycleStatus = "valid";
					IPropertyDescriptor iGlobalTimeProps = _typeDescriptor.PropertyDescriptors.AddNew();
					iGlobalTimeProps.Name = "GlobalTimeProps";
					iGlobalTimeProps.XsdName = "GLOBAL-TIME-PROPS";
					iGlobalTimeProps.QualifiedName = "CouplingPortDetails.globalTimeProps";
					iGlobalTimeProps.Description = "Specifies properties for the usage of the CouplingPort in the scope of Global Time Sync.";
					// Global time properties are a single optional nested element.
					iGlobalTimeProps.TypeDescriptors.Add(IGlobalTimeCouplingPortPropsHelper.TypeDescriptor);
					iGlobalTimeProps.LowerMultiplicity = 0;
					iGlobalTimeProps.UpperMultiplicity = 1;
					iGlobalTimeProps.LifeCycleStatus = "valid";
					IPropertyDescriptor iLastEgressScheduler = _typeDescriptor.PropertyDescriptors.AddNew();
					// The registered Name carries the Ref suffix although the local variable does
					// not. Name and XsdName are what get stored, not the variable name.
					iLastEgressScheduler.Name = "LastEgressSchedulerRef";
					iLastEgressScheduler.XsdName = "LAST-EGRESS-SCHEDULER-REF";
					iLastEgressScheduler.QualifiedName = "CouplingPortDetails.lastEgressScheduler";
					iLastEgressScheduler.Description = "Defines which CouplingPortScheduler is the last in the egress port structure.";
					// The property is typed as an object reference to a scheduler, so it holds a
					// reference rather than the scheduler itself.
					iLastEgressScheduler.TypeDescriptors.Add(ICouplingPortSchedulerObjectRefHelper.TypeDescriptor);
					iLastEgressScheduler.LowerMultiplicity = 0;
					iLastEgressScheduler.UpperMultiplicity = 1;
					iLastEgressScheduler.LifeCycleStatus = "valid";
					IPropertyDescriptor iRatePolicys = _typeDescriptor.PropertyDescriptors.AddNew();
					// RatePolicys is the spelling used in both Name and XsdName. Renaming it would
					// change the schema element name this descriptor reports.
					iRatePolicys.Name = "RatePolicys";
					iRatePolicys.XsdName = "RATE-POLICYS";
					iRatePolicys.QualifiedName = "CouplingPortDetails.ratePolicy";
					iRatePolicys.Description = "Rate policies to be applied for this CouplingPort.";
					iRatePolicys.TypeDescriptors.Add(ICouplingPortRatePolicyHelper.TypeDescriptor);
					iRatePolicys.LowerMultiplicity = 0;
					iRatePolicys.UpperMultiplicity = int.MaxValue;
					iRatePolicys.LifeCycleStatus = "valid";
					IPropertyDescriptor iVlanTranslationTables = _typeDescriptor.PropertyDescriptors.AddNew();
					iVlanTranslationTables.Name = "VlanTranslationTables";
					iVlanTranslationTables.XsdName = "VLAN-TRANSLATION-TABLES";
					iVlanTranslationTables.QualifiedName = "CouplingPortDetails.vlanTranslationTable";
					iVlanTranslationTables.Description = "Definition of entries that define the ingress Vlan translation between IngressVlanID and TranslatedVlanID.";
					// VLAN translation tables form a list with no practical cap on its count, like
					// the rate policies.
					iVlanTranslationTables.TypeDescriptors.Add(IEthernetVlanTranslationTableHelper.TypeDescriptor);
					iVlanTranslationTables.LowerMultiplicity = 0;
					iVlanTranslationTables.UpperMultiplicity = int.MaxValue;
					iVlanTranslationTables.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor. All callers share one instance, so a change made
				// through one reference is seen by the others.
				return _typeDescriptor;
			}
		}
	}
}
