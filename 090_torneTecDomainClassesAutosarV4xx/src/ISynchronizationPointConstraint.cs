using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Timing constraint linking source EECs and events to subsequent targets.
	/// </summary>
	public interface ISynchronizationPointConstraint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITraceable, ITimingConstraint, IHasVariationPoint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
	{
		/// <summary>
		/// Source collections mirror the target collections below; all four are read-only and
		/// filled in place.
		/// </summary>
		IEocExecutableEntityRefGroupObjectRefCollection SourceEecRefs { get; }

		IAbstractEventObjectRefCollection SourceEventRefs { get; }

		/// <summary>
		/// Reference to one or more subsequent EECs
		/// </summary>
		IEocExecutableEntityRefGroupObjectRefCollection TargetEecRefs { get; }

		/// <summary>
		/// Reference to one or more subsequent Events
		/// </summary>
		IAbstractEventObjectRefCollection TargetEventRefs { get; }
	}
}
