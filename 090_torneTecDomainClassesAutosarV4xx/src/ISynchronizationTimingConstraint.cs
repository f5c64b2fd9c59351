using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISynchronizationTimingConstraint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITraceable, ITimingConstraint, IHasVariationPoint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
	{
		/// <summary>
		/// Specifies if the implicit logical causality relation is of ignore, sampling or buffering kind.
		/// </summary>
		EventOccurrenceKindEnum EventOccurrenceKind { get; set; }

		/// <summary>
		/// Checks if EventOccurrenceKind has a value.
		/// </summary>
		/// <value><c>true</c> if value exists; otherwise, <c>false</c>.</value>
		bool HasEventOccurrenceKind { get; set; }

		/// <summary>
		/// Scope may be given as events or as event chains, in separate collections.
		/// </summary>
		ITimingDescriptionEventObjectRefCollection ScopeEventRefs { get; }

		ITimingDescriptionEventChainObjectRefCollection ScopeRefs { get; }

		/// <summary>
		/// Read only when HasSynchronizationConstraintType is true, since the enum always holds
		/// some value.
		/// </summary>
		SynchronizationTypeEnum SynchronizationConstraintType { get; set; }

		bool HasSynchronizationConstraintType { get; set; }

		/// <summary>
		/// Contains the absolute tolerance for performing the synchronization.
		/// </summary>
		IMultidimensionalTime Tolerance { get; set; }

		/// <summary>
		/// Create new IMultidimensionalTime
		/// </summary>
		/// <returns>The new created object.</returns>
		IMultidimensionalTime CreateTolerance();
	}
}
