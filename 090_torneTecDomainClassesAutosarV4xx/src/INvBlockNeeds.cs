/*
 * Declares the service needs of an Nv block as a flat set of settings, most held as strings and a
 * few as value types.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvBlockNeeds : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
	{
		string CalcRamBlockCrc { get; set; }

		string CheckStaticBlockId { get; set; }

		/// <summary>
		/// Each value-typed member, this double and the three enums, is paired with a bool Has
		/// property; none of the string members has such a companion.
		/// </summary>
		double CyclicWritingPeriod { get; set; }
		
		bool HasCyclicWritingPeriod { get; set; }

		/// <summary>
		/// Counts such as NDataSets and NRomBlocks are strings, so the signature does no numeric
		/// check and callers convert the value themselves.
		/// </summary>
		string NDataSets { get; set; }

		string NRomBlocks { get; set; }

		RamBlockStatusControlEnum RamBlockStatusControl { get; set; }
		
		bool HasRamBlockStatusControl { get; set; }

		string Readonly { get; set; }

		NvBlockNeedsReliabilityEnum Reliability { get; set; }
		
		bool HasReliability { get; set; }

		string ResistantToChangedSw { get; set; }

		string RestoreAtStart { get; set; }

		string SelectBlockForFirstInitAll { get; set; }

		string StoreAtShutdown { get; set; }

		string StoreCyclic { get; set; }

		string StoreEmergency { get; set; }

		string StoreImmediate { get; set; }

		string StoreOnChange { get; set; }

		string UseAutoValidationAtShutDown { get; set; }

		string UseCrcCompMechanism { get; set; }

		string WriteOnlyOnce { get; set; }

		string WriteVerification { get; set; }

		string WritingFrequency { get; set; }

		NvBlockNeedsWritingPriorityEnum WritingPriority { get; set; }
		
		bool HasWritingPriority { get; set; }

	}
}
