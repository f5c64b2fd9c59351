/*
 * Identifiable log channel which, unlike IDltContext, does not derive from IPackageableElement. It
 * groups string identifiers and descriptions, get-only references to contexts, messages and PDU
 * triggerings, and two optional enum settings.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltLogChannel : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		IDltContextObjectRefCollection ApplicationContextRefs { get; }
		string ApplicationDescription { get; set; }
		string ApplicationId { get; set; }
		string ContextDescription { get; set; }
		string ContextId { get; set; }
		DltDefaultTraceStateEnum DefaultTraceState { get; set; }
		/// <summary>
		/// DefaultTraceState is a value-type enum and cannot be null, so this flag sits beside it
		/// to mark whether a value is present.
		/// </summary>
		bool HasDefaultTraceState { get; set; }
		IDltMessageObjectRefCollection DltMessageRefs { get; }
		string LogChannelId { get; set; }
		LogTraceDefaultLogLevelEnum LogTraceDefaultLogThreshold { get; set; }
		bool HasLogTraceDefaultLogThreshold { get; set; }
		/// <summary>
		/// Mode and flag-like values are held as strings, so the interface type puts no boolean or
		/// numeric constraint on them.
		/// </summary>
		string NonVerboseMode { get; set; }
		/// <summary>
		/// The Rx and Tx PDU triggering references are get-only, so callers edit the returned
		/// reference object instead of assigning a new one.
		/// </summary>
		IPduTriggeringObjectRef RxPduTriggeringRef { get; }
		string SegmentationSupported { get; set; }
		string SessionId { get; set; }
		IPduTriggeringObjectRef TxPduTriggeringRef { get; }
	}
}
