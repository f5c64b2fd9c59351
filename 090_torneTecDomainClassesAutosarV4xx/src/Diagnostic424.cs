/*
 * Declares the interface contracts for a group of diagnostic service elements in the AUTOSAR V4xx
 * domain model. Most service interfaces here come paired with an ObjectRef interface. The service
 * exposes a get-only reference to its class, and that reference object carries a Dest subtype enum
 * and a settable Target. Because the reference properties are get-only, a link is changed by
 * setting Dest or Target on the existing reference object, not by assigning a new one. Optional
 * enum and double attributes each come with a bool Has companion, since a value type cannot be
 * null. Routine elements are built from start, stop and request-result subfunctions, and
 * response-on-event elements hold a typed, list-backed collection of events.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Class-level settings for periodic reading by identifier. Like
	/// IDiagnosticResponseOnEventClass below, it derives from IDiagnosticServiceClass rather than
	/// IDiagnosticServiceInstance, which makes it the kind of object a class reference targets.
	/// </summary>
	public interface IDiagnosticReadDataByPeriodicIdClass: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// The limit is typed as a string, not a number, so this contract does not parse the value
		/// or check its range.
		/// </summary>
		string MaxPeriodicDidToRead { get; set; }
		/// <summary>
		/// Get-only: rates are added to and removed from the returned collection, because the
		/// collection itself cannot be replaced.
		/// </summary>
		IDiagnosticPeriodicRateCollection PeriodicRates { get; }
		string SchedulerMaxNumber { get; set; }
	}
	/// <summary>
	/// Reference to a periodic-identifier class. Dest names the referenced subtype and Target holds
	/// the object itself. Both can be set independently, and nothing in this contract keeps them
	/// consistent with each other.
	/// </summary>
	public interface IDiagnosticReadDataByPeriodicIdClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticReadDataByPeriodicIdClassSubtypesEnum Dest { get; set; }
		IDiagnosticReadDataByPeriodicIdClass Target { get; set; }
	}
	/// <summary>
	/// Service instance whose only own member is the get-only reference linking it to its class.
	/// The common service members come from the inherited interfaces.
	/// </summary>
	public interface IDiagnosticReadDtcInformation: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// To change the linked class, set Target and Dest on the returned reference object; the
		/// property has no setter.
		/// </summary>
		IDiagnosticReadDtcInformationClassObjectRef ReadDtcInformationClassRef { get; }
	}
	public interface IDiagnosticReadDtcInformationClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticReadDtcInformationClassSubtypesEnum Dest { get; set; }
		IDiagnosticReadDtcInformationClass Target { get; set; }
	}
	/// <summary>
	/// Also derives from IDiagnosticMemoryAddressableRangeAccess and IDiagnosticMemoryByAddress, as
	/// IDiagnosticRequestDownload and IDiagnosticRequestUpload do. This lets all three memory
	/// services be handled through those shared contracts.
	/// </summary>
	public interface IDiagnosticReadMemoryByAddress: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticMemoryAddressableRangeAccess, IDiagnosticMemoryByAddress, GalroDorPackage_Element
	{
		IDiagnosticReadMemoryByAddressClassObjectRef ReadClassRef { get; }
	}
	public interface IDiagnosticReadMemoryByAddressClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticReadMemoryByAddressClassSubtypesEnum Dest { get; set; }
		IDiagnosticReadMemoryByAddressClass Target { get; set; }
	}
	/// <summary>
	/// Adds IDiagnosticDataByIdentifier to the usual service instance bases, so it can be treated
	/// alongside other identifier-based data services.
	/// </summary>
	public interface IDiagnosticReadScalingDataByIdentifier: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticDataByIdentifier, GalroDorPackage_Element
	{
		IDiagnosticReadScalingDataByIdentifierClassObjectRef ReadScalingDataClassRef { get; }
	}
	public interface IDiagnosticReadScalingDataByIdentifierClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticReadScalingDataByIdentifierClassSubtypesEnum Dest { get; set; }
		IDiagnosticReadScalingDataByIdentifierClass Target { get; set; }
	}
	/// <summary>
	/// Carries two independent get-only references: one to its service class and one to a test
	/// identifier.
	/// </summary>
	public interface IDiagnosticRequestControlOfOnBoardDevice: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef RequestControlOfOnBoardDeviceClassRef { get; }
		/// <summary>
		/// Separate from the class reference, so the class and the test identifier are set through
		/// different reference objects.
		/// </summary>
		IDiagnosticTestRoutineIdentifierObjectRef TestIdRef { get; }
	}
	public interface IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestControlOfOnBoardDeviceClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestControlOfOnBoardDeviceClass Target { get; set; }
	}
	/// <summary>
	/// Links a parameter identifier as well as the service class, each through its own reference
	/// object.
	/// </summary>
	public interface IDiagnosticRequestCurrentPowertrainData: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		IDiagnosticParameterIdentifierObjectRef PidRef { get; }
		/// <summary>
		/// The property name says RequestCurrentPowertrainDiagnosticDataClassRef while the type
		/// says RequestCurrentPowertrainDataClass, so look it up by its exact name.
		/// </summary>
		IDiagnosticRequestCurrentPowertrainDataClassObjectRef RequestCurrentPowertrainDiagnosticDataClassRef { get; }
	}
	public interface IDiagnosticRequestCurrentPowertrainDataClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestCurrentPowertrainDataClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestCurrentPowertrainDataClass Target { get; set; }
	}
	/// <summary>
	/// Memory-addressed like IDiagnosticReadMemoryByAddress, but its class is reached through
	/// RequestDownloadClassRef.
	/// </summary>
	public interface IDiagnosticRequestDownload: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticMemoryAddressableRangeAccess, IDiagnosticMemoryByAddress, GalroDorPackage_Element
	{
		IDiagnosticRequestDownloadClassObjectRef RequestDownloadClassRef { get; }
	}
	public interface IDiagnosticRequestDownloadClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestDownloadClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestDownloadClass Target { get; set; }
	}
	/// <summary>
	/// Plain service instance; its only own member is the class reference.
	/// </summary>
	public interface IDiagnosticRequestEmissionRelatedDtc: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		IDiagnosticRequestEmissionRelatedDtcClassObjectRef RequestEmissionRelatedDtcClassRef { get; }
	}
	public interface IDiagnosticRequestEmissionRelatedDtcClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestEmissionRelatedDtcClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestEmissionRelatedDtcClass Target { get; set; }
	}
	/// <summary>
	/// Plain service instance with a single class reference.
	/// </summary>
	public interface IDiagnosticRequestEmissionRelatedDtcPermanentStatus: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// The word order in the property name differs from its type name (ClassPermanentStatus
		/// versus PermanentStatusClass), so search for the exact spelling.
		/// </summary>
		IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef RequestEmissionRelatedDtcClassPermanentStatusRef { get; }
	}
	public interface IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass Target { get; set; }
	}
	/// <summary>
	/// Plain service instance with a single class reference.
	/// </summary>
	public interface IDiagnosticRequestFileTransfer: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		IDiagnosticRequestFileTransferClassObjectRef RequestFileTransferClassRef { get; }
	}
	public interface IDiagnosticRequestFileTransferClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestFileTransferClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestFileTransferClass Target { get; set; }
	}
	/// <summary>
	/// Exposes test results in two ways: as a collection of references and as a single reference.
	/// The contract does not relate the two, so code reading results may need to check both.
	/// </summary>
	public interface IDiagnosticRequestOnBoardMonitoringTestResults: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// Get-only collection: references are added to it in place rather than by assigning a new
		/// collection.
		/// </summary>
		IDiagnosticTestResultObjectRefCollection DiagnosticTestResultRefs { get; }
		IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef RequestOnBoardMonitoringTestResultsClassRef { get; }
		IDiagnosticTestResultObjectRef TestResultRef { get; }
	}
	public interface IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestOnBoardMonitoringTestResultsClass Target { get; set; }
	}
	/// <summary>
	/// Links a freeze frame and a service class, each through its own get-only reference object.
	/// </summary>
	public interface IDiagnosticRequestPowertrainFreezeFrameData: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		IDiagnosticPowertrainFreezeFrameObjectRef FreezeFrameRef { get; }
		IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef RequestPowertrainFreezeFrameDataRef { get; }
	}
	public interface IDiagnosticRequestPowertrainFreezeFrameDataClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestPowertrainFreezeFrameDataClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestPowertrainFreezeFrameDataClass Target { get; set; }
	}
	/// <summary>
	/// Unlike the service instances in this file, it is not a packageable element. It inherits only
	/// the referrable bases plus IDiagnosticRoutineSubfunction, so it lives inside a routine, as
	/// IDiagnosticRoutine.RequestResult shows.
	/// </summary>
	public interface IDiagnosticRequestRoutineResults: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticRoutineSubfunction
	{
		/// <summary>
		/// Request and response parameters are kept in two separate get-only collections of the
		/// same type.
		/// </summary>
		IDiagnosticParameterCollection Requests { get; }
		IDiagnosticParameterCollection Responses { get; }
	}
	/// <summary>
	/// Third memory-addressed service, alongside read-memory and download, with its own class
	/// reference.
	/// </summary>
	public interface IDiagnosticRequestUpload: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticMemoryAddressableRangeAccess, IDiagnosticMemoryByAddress, GalroDorPackage_Element
	{
		IDiagnosticRequestUploadClassObjectRef RequestUploadClassRef { get; }
	}
	public interface IDiagnosticRequestUploadClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestUploadClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestUploadClass Target { get; set; }
	}
	/// <summary>
	/// Links an info type and a service class through separate get-only references.
	/// </summary>
	public interface IDiagnosticRequestVehicleInfo: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		IDiagnosticInfoTypeObjectRef InfoTypeRef { get; }
		IDiagnosticRequestVehicleInfoClassObjectRef RequestVehicleInformationClassRef { get; }
	}
	public interface IDiagnosticRequestVehicleInfoClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRequestVehicleInfoClassSubtypesEnum Dest { get; set; }
		IDiagnosticRequestVehicleInfoClass Target { get; set; }
	}
	/// <summary>
	/// Service instance with an event collection, event windows and two optional enum settings.
	/// </summary>
	public interface IDiagnosticResponseOnEvent: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// List-backed collection of events, typed per subtype; see
		/// IDiagnosticResponseOnEvent_EventsCollection below.
		/// </summary>
		IDiagnosticResponseOnEvent_EventsCollection Events { get; }
		IDiagnosticEventWindowCollection EventWindows { get; }
		/// <summary>
		/// An enum cannot be null, so HasResponseOnEventAction is the only way this contract
		/// records whether the action was given.
		/// </summary>
		DiagnosticResponseOnEventActionEnum ResponseOnEventAction { get; set; }
		bool HasResponseOnEventAction { get; set; }
		IDiagnosticResponseOnEventClassObjectRef ResponseOnEventClassRef { get; }
		/// <summary>
		/// StoreEventSupport also appears on IDiagnosticResponseOnEventClass, so both the instance
		/// and its class can carry this setting.
		/// </summary>
		DiagnosticStoreEventSupportEnum StoreEventSupport { get; set; }
		bool HasStoreEventSupport { get; set; }
	}
	/// <summary>
	/// Class-level limits for response on event. Several counts are typed as strings, while the two
	/// timing values are doubles, each paired with a Has flag.
	/// </summary>
	public interface IDiagnosticResponseOnEventClass: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// A double cannot be null; HasInterMessageTime tells a given value apart from the default
		/// 0.
		/// </summary>
		double InterMessageTime { get; set; }
		bool HasInterMessageTime { get; set; }
		/// <summary>
		/// The misspellings in this and the next property name are part of the contract; callers
		/// must use them exactly as written.
		/// </summary>
		string MaxNumChangeOfDataIdentfierEvents { get; set; }
		string MaxNumComparisionOfValueEvents { get; set; }
		string MaxNumberOfStoredDtcStatusChangedEvents { get; set; }
		string MaxSupportedDidLength { get; set; }
		/// <summary>
		/// Paired with HasResponseOnEventSchedulerRate for the same reason as InterMessageTime.
		/// </summary>
		double ResponseOnEventSchedulerRate { get; set; }
		bool HasResponseOnEventSchedulerRate { get; set; }
		string StoreEventEnabled { get; set; }
		DiagnosticStoreEventSupportEnum StoreEventSupport { get; set; }
		bool HasStoreEventSupport { get; set; }
	}
	public interface IDiagnosticResponseOnEventClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticResponseOnEventClassSubtypesEnum Dest { get; set; }
		IDiagnosticResponseOnEventClass Target { get; set; }
	}
	/// <summary>
	/// Not identifiable or referrable: it carries only an optional initial status plus its Has
	/// flag.
	/// </summary>
	public interface IDiagnosticResponseOnEventTrigger: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		DiagnosticInitialEventStatusEnum InitialEventStatus { get; set; }
		bool HasInitialEventStatus { get; set; }
	}
	/// <summary>
	/// Typed list of response-on-event events. Besides the IList members, it can create new members
	/// in place and give filtered views by subtype.
	/// </summary>
	public interface IDiagnosticResponseOnEvent_EventsCollection : IAutosarObjectCollection<IDiagnosticResponseOnEvent_Event>, IList<IDiagnosticResponseOnEvent_Event>, ICollection<IDiagnosticResponseOnEvent_Event>, IEnumerable<IDiagnosticResponseOnEvent_Event>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Returns a view restricted to one event subtype, for example only data-change triggers.
		/// TSub must be a class implementing the event interface.
		/// </summary>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticResponseOnEvent_Event;
		/// <summary>
		/// Generic creation; the two named methods below give direct entry points for the
		/// data-change and DTC-change trigger kinds.
		/// </summary>
		TT AddNew<TT>() where TT : class, IDiagnosticResponseOnEvent_Event;
		IDiagnosticDataChangeTrigger AddNewDiagnosticDataChangeTrigger();
		IDiagnosticDtcChangeTrigger AddNewDiagnosticDtcChangeTrigger();
	}
	/// <summary>
	/// A routine built from an Id and up to three subfunctions: start, stop and request result.
	/// Each part can be assigned directly or created through the matching Create method.
	/// </summary>
	public interface IDiagnosticRoutine: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// The identifier is a variation-point value object, not a plain number, so it can be
		/// assigned directly or created empty with CreateId.
		/// </summary>
		IPositiveIntegerValueVariationPoint Id { get; set; }
		IDiagnosticRequestRoutineResults RequestResult { get; set; }
		string RoutineInfo { get; set; }
		IDiagnosticStartRoutine Start { get; set; }
		IDiagnosticStopRoutine Stop { get; set; }

		IPositiveIntegerValueVariationPoint CreateId();
		/// <summary>
		/// shortName defaults to null, so calling CreateRequestResult() with no arguments is valid.
		/// What a null name leads to is up to the implementation.
		/// </summary>
		IDiagnosticRequestRoutineResults CreateRequestResult(string shortName = null);
		IDiagnosticStartRoutine CreateStart(string shortName = null);
		IDiagnosticStopRoutine CreateStop(string shortName = null);
	}
	/// <summary>
	/// Links a service class and a routine through two separate get-only references.
	/// </summary>
	public interface IDiagnosticRoutineControl: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		IDiagnosticRoutineControlClassObjectRef RoutineControlClassRef { get; }
		IDiagnosticRoutineObjectRef RoutineRef { get; }
	}
	public interface IDiagnosticRoutineControlClassObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRoutineControlClassSubtypesEnum Dest { get; set; }
		IDiagnosticRoutineControlClass Target { get; set; }
	}
	/// <summary>
	/// Port-interface counterpart of IDiagnosticRoutine. It has the same three slots with the same
	/// Create pattern, but each slot is an IClientServerOperation rather than a diagnostic
	/// subfunction.
	/// </summary>
	public interface IDiagnosticRoutineInterface: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticAbstractRoutineInterface, GalroDorPackage_Element
	{
		IClientServerOperation RequestResult { get; set; }
		IClientServerOperation Start { get; set; }
		IClientServerOperation Stop { get; set; }
		/// <summary>
		/// Like the routine's Create methods, shortName is optional and defaults to null.
		/// </summary>
		IClientServerOperation CreateRequestResult(string shortName = null);
		IClientServerOperation CreateStart(string shortName = null);
		IClientServerOperation CreateStop(string shortName = null);
	}
	/// <summary>
	/// Service needs for a routine. DiagRoutineType is an enum, so HasDiagRoutineType records
	/// whether it was given.
	/// </summary>
	public interface IDiagnosticRoutineNeeds: IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
	{
		DiagnosticRoutineTypeEnum DiagRoutineType { get; set; }
		bool HasDiagRoutineType { get; set; }
		/// <summary>
		/// The routine identifier number is typed as a string, not a number.
		/// </summary>
		string RidNumber { get; set; }
	}
	/// <summary>
	/// Reference from a routine control to its routine. Dest and Target can be set independently.
	/// </summary>
	public interface IDiagnosticRoutineObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		DiagnosticRoutineSubtypesEnum Dest { get; set; }
		IDiagnosticRoutine Target { get; set; }
	}

	/// <summary>
	/// Common base of routine subfunctions. Its only own member is an access-permission reference,
	/// so every subfunction can point to its own permission.
	/// </summary>
	public interface IDiagnosticRoutineSubfunction : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		/// <summary>
		/// Get-only: the permission is changed through Target and Dest on the returned reference
		/// object.
		/// </summary>
		IDiagnosticAccessPermissionObjectRef AccessPermissionRef { get; }
	}
}
