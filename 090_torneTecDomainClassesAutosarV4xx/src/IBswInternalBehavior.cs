/*
 * Internal behavior of a module, built as a container of get-only collections. They cover
 * per-instance memory and parameters, the policies that shape generated APIs, triggering points,
 * entities, events, included data type and mode group sets, and service dependencies. Every
 * property in this interface is read-only, so content changes by adding to or removing from the
 * returned collections, not by replacing them. Besides the general internal-behavior role, the
 * interface inherits classifier, feature and structure-element roles.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalBehavior : 
        IAutosarObject, IInternalBehavior, IAtpClassifier, IAtpFeature, IAtpStructureElement
        		{
				IVariableDataPrototypeCollection ArTypedPerInstanceMemorys
			{
				get;
			}
					IBswPerInstanceMemoryPolicyCollection BswPerInstanceMemoryPolicys
			{
				get;
			}
					IBswClientPolicyCollection ClientPolicys
			{
				get;
			}
					IBswExclusiveAreaPolicyCollection ExclusiveAreaPolicys
			{
				get;
			}
					IIncludedDataTypeSetCollection IncludedDataTypeSets
			{
				get;
			}
					IIncludedModeDeclarationGroupSetCollection IncludedModeDeclarationGroupSets
			{
				get;
			}
					IBswInternalTriggeringPointPolicyCollection InternalTriggeringPointPolicys
			{
				get;
			}
					IBswParameterPolicyCollection ParameterPolicys
			{
				get;
			}
					IBswReleasedTriggerPolicyCollection ReleasedTriggerPolicys
			{
				get;
			}
					IBswDataSendPolicyCollection SendPolicys
			{
				get;
			}
					IVariationPointProxyCollection VariationPointProxys
			{
				get;
			}
					IBswInternalTriggeringPointCollection InternalTriggeringPoints
			{
				get;
			}
					/// <summary>
					/// Entities and events are held in polymorphic collections whose AddNew
					/// variants create a specific subtype.
					/// </summary>
					IBswInternalBehavior_EntitysCollection Entitys
			{
				get;
			}
					IBswInternalBehavior_EventsCollection Events
			{
				get;
			}
					IBswTriggerDirectImplementationCollection TriggerDirectImplementations
			{
				get;
			}
					IBswModeSenderPolicyCollection ModeSenderPolicys
			{
				get;
			}
					IBswModeReceiverPolicyCollection ModeReceiverPolicys
			{
				get;
			}
					IBswServiceDependencyCollection ServiceDependencys
			{
				get;
			}
					IParameterDataPrototypeCollection PerInstanceParameters
			{
				get;
			}
					IBswSchedulerNamePrefixCollection SchedulerNamePrefixs
			{
				get;
			}
					IBswQueuedDataReceptionPolicyCollection ReceptionPolicys
			{
				get;
			}
					IBswDistinguishedPartitionCollection DistinguishedPartitions
			{
				get;
			}
					}
}
