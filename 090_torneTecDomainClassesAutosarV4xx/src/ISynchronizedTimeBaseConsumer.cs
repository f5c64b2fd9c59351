/*
 * Declares a time base consumer resource whose one own member, a get-only reference, points to a
 * global time slave.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISynchronizedTimeBaseConsumer : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITimeBaseResource, ITimeSyncModuleInstantiation_TimeBase
	{
		IGlobalTimeSlaveObjectRef NetworkTimeConsumerRef { get; }
	}
}
