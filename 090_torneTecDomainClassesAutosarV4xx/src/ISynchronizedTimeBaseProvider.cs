using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Time base provider tied to a network time master, with optional correction details.
	/// </summary>
	public interface ISynchronizedTimeBaseProvider : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITimeBaseResource, ITimeSyncModuleInstantiation_TimeBase
	{
		/// <summary>
		/// Getter only; configure the returned reference object in place.
		/// </summary>
		IGlobalTimeMasterObjectRef NetworkTimeProviderRef { get; }

		/// <summary>
		/// The details for synchronization correction.
		/// </summary>
		ITimeSyncCorrection TimeSyncCorrection { get; set; }

		/// <summary>
		/// Create new ITimeSyncCorrection
		/// </summary>
		/// <returns>The new created object.</returns>
		ITimeSyncCorrection CreateTimeSyncCorrection();
	}
}
