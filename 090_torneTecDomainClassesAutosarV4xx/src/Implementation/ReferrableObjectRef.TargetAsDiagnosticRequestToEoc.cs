/*
 * Lets callers read and write the one Target of a ReferrableObjectRef as any of many V4xx element
 * interfaces, without casting it themselves. Every property here is a view over that same Target:
 * the getter does an `as` cast to its interface, and the setter passes the value straight to
 * Target. No property keeps its own field, so a write through any one of them changes what all the
 * others return on their next read. Reads do no caching and no checks beyond the cast, so a
 * mismatched type gives null instead of an exception.
 */
using System;
using System.Numerics;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public partial class ReferrableObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IRef, global::torneTec.DomainClasses.Autosar.V4xx.ISdg_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ISdgContents_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IReferrableObjectRef, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef {

		#region Properties

		/// <summary>
		/// The getter casts Target with `as`, so it returns null in two cases: when Target is null,
		/// and when Target holds an object that does not implement IDiagnosticRequestUploadClass.
		/// The caller cannot tell these two cases apart from the result alone. The setter hands the
		/// value to Target unchanged, so assigning null here passes null to Target.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass { get {return Target as IDiagnosticRequestUploadClass;} set {Target = value;} }

		/// <summary>
		/// The getter re-reads Target on every call, so it always reflects the latest assignment
		/// made through any accessor of this reference. For example, setting TargetAsDltEcu and
		/// then reading this property gives null, unless that same object also implements
		/// IDiagnosticRequestVehicleInfo.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo { get {return Target as IDiagnosticRequestVehicleInfo;} set {Target = value;} }

		/// <summary>
		/// The setter's parameter type lets only an IDiagnosticRequestVehicleInfoClass (or null)
		/// through this property. Target then holds that object, and
		/// TargetAsDiagnosticRequestVehicleInfo reads it back only if the object implements that
		/// interface as well.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass { get {return Target as IDiagnosticRequestVehicleInfoClass;} set {Target = value;} }

		/// <summary>
		/// A read here costs one type test against Target. Code that reads several of these views
		/// in a row tests the same object again each time, because nothing remembers which
		/// interface matched last.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent { get {return Target as IDiagnosticResponseOnEvent;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass { get {return Target as IDiagnosticResponseOnEventClass;} set {Target = value;} }

		/// <summary>
		/// Reading this view does not change Target: an `as` cast that fails yields null and leaves
		/// the stored reference as it was.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticResponseOnEventNeeds TargetAsDiagnosticResponseOnEventNeeds { get {return Target as IDiagnosticResponseOnEventNeeds;} set {Target = value;} }

		/// <summary>
		/// Views with related names do not exclude each other. If the object in Target implements
		/// both IDiagnosticRoutine and IDiagnosticRoutineControl, this getter and
		/// TargetAsDiagnosticRoutineControl both return that same object, not two separate ones.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRoutine TargetAsDiagnosticRoutine { get {return Target as IDiagnosticRoutine;} set {Target = value;} }

		/// <summary>
		/// Writing here replaces whatever Target held before, even an object that was set through a
		/// different view, such as TargetAsDiagnosticRoutine.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl { get {return Target as IDiagnosticRoutineControl;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass { get {return Target as IDiagnosticRoutineControlClass;} set {Target = value;} }

		/// <summary>
		/// The result is the stored object itself, not a copy made by the cast. Changes made
		/// through the returned IDiagnosticRoutineGenericInterface are therefore visible through
		/// every other view that also matches that object.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface { get {return Target as IDiagnosticRoutineGenericInterface;} set {Target = value;} }

		/// <summary>
		/// A null result can also mean that Target was set through a view whose interface this
		/// object lacks. For example, after an assignment through TargetAsDiagnosticSession, this
		/// returns null unless the session object also implements IDiagnosticRoutineInterface.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface { get {return Target as IDiagnosticRoutineInterface;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds { get {return Target as IDiagnosticRoutineNeeds;} set {Target = value;} }

		/// <summary>
		/// Assigning through this property with a value whose runtime type implements more
		/// interfaces than IDiagnosticSecureCodingMapping makes Target return non-null from each
		/// matching view.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping { get {return Target as IDiagnosticSecureCodingMapping;} set {Target = value;} }

		/// <summary>
		/// The getter never throws for a type mismatch, since `as` yields null. Callers that use
		/// the result without a null check will fail later instead, at the point where they first
		/// use it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess { get {return Target as IDiagnosticSecurityAccess;} set {Target = value;} }

		/// <summary>
		/// This view reads the same Target as TargetAsDiagnosticSecurityAccess. The two agree only
		/// when one object implements both interfaces, and otherwise at most one of them returns
		/// non-null.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass { get {return Target as IDiagnosticSecurityAccessClass;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping { get {return Target as IDiagnosticSecurityEventReportingModeMapping;} set {Target = value;} }

		/// <summary>
		/// The setter adds no validation of its own. Any rule about what a reference may point to
		/// is enforced, if at all, by Target and not here.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel { get {return Target as IDiagnosticSecurityLevel;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface { get {return Target as IDiagnosticSecurityLevelInterface;} set {Target = value;} }

		/// <summary>
		/// Reading this view right after writing TargetAsDiagnosticSecurityLevelPortMapping returns
		/// the same object, because the setter and getter go through the same Target. Null is the
		/// one exception: null written in stays null on the way out.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping { get {return Target as IDiagnosticSecurityLevelPortMapping;} set {Target = value;} }

		/// <summary>
		/// Code that switches on the kind of Target can probe views like this one in turn and take
		/// the first non-null result. The order of those probes then decides which view wins when
		/// the object implements several interfaces.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping { get {return Target as IDiagnosticServiceDataMapping;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping { get {return Target as IDiagnosticServiceGenericMapping;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping { get {return Target as IDiagnosticServiceSwMapping;} set {Target = value;} }

		/// <summary>
		/// With an IDiagnosticServiceTable in Target, this getter returns it.
		/// TargetAsDiagnosticServiceDataMapping returns null for that same object, unless the table
		/// type also implements that mapping interface.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceTable TargetAsDiagnosticServiceTable { get {return Target as IDiagnosticServiceTable;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface { get {return Target as IDiagnosticServiceValidationInterface;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping { get {return Target as IDiagnosticServiceValidationMapping;} set {Target = value;} }

		/// <summary>
		/// The setter's static type keeps compile-time callers from passing other element kinds
		/// through this view. Target itself may still hold any object that was assigned through the
		/// other views.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSession TargetAsDiagnosticSession { get {return Target as IDiagnosticSession;} set {Target = value;} }

		/// <summary>
		/// Each read is a fresh cast of Target. If another part of the program replaces Target
		/// between two reads, the second read reflects the new object, so holding on to a result
		/// can leave it out of date.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControl TargetAsDiagnosticSessionControl { get {return Target as IDiagnosticSessionControl;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass { get {return Target as IDiagnosticSessionControlClass;} set {Target = value;} }

		/// <summary>
		/// Setting null here clears Target for every view at once: after
		/// `TargetAsDiagnosticSovdAuthorizationInterface = null`, all the TargetAs getters return
		/// null.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface { get {return Target as IDiagnosticSovdAuthorizationInterface;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping { get {return Target as IDiagnosticSovdAuthorizationPortMapping;} set {Target = value;} }

		/// <summary>
		/// This view and TargetAsDiagnosticSovdBulkDataInterface are checked separately. An object
		/// of only one of those types makes exactly one of the two return non-null.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData { get {return Target as IDiagnosticSovdBulkData;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface { get {return Target as IDiagnosticSovdBulkDataInterface;} set {Target = value;} }

		/// <summary>
		/// Writing through this view and then through TargetAsDiagnosticSovdBulkData leaves Target
		/// holding only the second object. The first one is no longer reachable through this
		/// reference.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping { get {return Target as IDiagnosticSovdBulkDataPortMapping;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData { get {return Target as IDiagnosticSovdConfigurationBulkData;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping { get {return Target as IDiagnosticSovdConfigurationDataIdentifierMapping;} set {Target = value;} }

		/// <summary>
		/// A caller that needs the object as more than one interface can read this view once and
		/// then cast the result itself, instead of calling several getters.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface { get {return Target as IDiagnosticSovdConfigurationInterface;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter { get {return Target as IDiagnosticSovdConfigurationParameter;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping { get {return Target as IDiagnosticSovdConfigurationPortMapping;} set {Target = value;} }

		/// <summary>
		/// The getter's result depends only on Target's runtime type, and not on the path the
		/// object took in. For example, an object set through TargetAsDiagnosticSovdLog is returned
		/// here too, if it also implements IDiagnosticSovdFaultMemoryAccess.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess { get {return Target as IDiagnosticSovdFaultMemoryAccess;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLock TargetAsDiagnosticSovdLock { get {return Target as IDiagnosticSovdLock;} set {Target = value;} }

		/// <summary>
		/// Because `as` works only with reference and nullable types, IDiagnosticSovdLog is used
		/// here as a reference. A failed match gives a null reference and never a default value.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLog TargetAsDiagnosticSovdLog { get {return Target as IDiagnosticSovdLog;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod { get {return Target as IDiagnosticSovdMethod;} set {Target = value;} }

		/// <summary>
		/// This view is paired by name with TargetAsDiagnosticSovdMethod. Both use the same
		/// cast-and-assign pattern with no link between them, apart from sharing Target.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdMethodPrimitive TargetAsDiagnosticSovdMethodPrimitive { get {return Target as IDiagnosticSovdMethodPrimitive;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface { get {return Target as IDiagnosticSovdProximityChallengeInterface;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping { get {return Target as IDiagnosticSovdProximityChallengePortMapping;} set {Target = value;} }

		/// <summary>
		/// Two views can return the same object at once, so when Target implements two interfaces,
		/// changes made through one result show up through the other.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface { get {return Target as IDiagnosticSovdServiceValidationInterface;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping { get {return Target as IDiagnosticSovdServiceValidationPortMapping;} set {Target = value;} }

		/// <summary>
		/// Replacing Target through this setter affects any later read of
		/// TargetAsDiagnosticSovdUpdateInterface and TargetAsDiagnosticSovdUpdatePortMapping.
		/// Results that callers already hold are not touched.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate { get {return Target as IDiagnosticSovdUpdate;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface { get {return Target as IDiagnosticSovdUpdateInterface;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping { get {return Target as IDiagnosticSovdUpdatePortMapping;} set {Target = value;} }

		/// <summary>
		/// For start and stop routine views alike, the getter returns the object only when it
		/// implements the named interface. An object in Target that implements neither makes both
		/// TargetAsDiagnosticStartRoutine and TargetAsDiagnosticStopRoutine return null.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStartRoutine TargetAsDiagnosticStartRoutine { get {return Target as IDiagnosticStartRoutine;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStopRoutine TargetAsDiagnosticStopRoutine { get {return Target as IDiagnosticStopRoutine;} set {Target = value;} }

		/// <summary>
		/// Reading here after a write through TargetAsDiagnosticStorageConditionGroup returns null,
		/// unless the group object also implements IDiagnosticStorageCondition. A shared name
		/// prefix does not make one type match the other.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition { get {return Target as IDiagnosticStorageCondition;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup { get {return Target as IDiagnosticStorageConditionGroup;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionNeeds TargetAsDiagnosticStorageConditionNeeds { get {return Target as IDiagnosticStorageConditionNeeds;} set {Target = value;} }

		/// <summary>
		/// As with every setter here, only the reference is passed on. The object assigned through
		/// this view is neither cloned nor checked before Target takes it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping { get {return Target as IDiagnosticStorageConditionPortMapping;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestResult TargetAsDiagnosticTestResult { get {return Target as IDiagnosticTestResult;} set {Target = value;} }

		/// <summary>
		/// A null from this getter, after a write through this same view, means that Target was
		/// replaced or set to null by later code, since a non-null IDiagnosticTestRoutineIdentifier
		/// always passes its own cast.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier { get {return Target as IDiagnosticTestRoutineIdentifier;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransferExit TargetAsDiagnosticTransferExit { get {return Target as IDiagnosticTransferExit;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass { get {return Target as IDiagnosticTransferExitClass;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface { get {return Target as IDiagnosticTransmitCertificateInterface;} set {Target = value;} }

		/// <summary>
		/// Views for trouble-code types are independent casts. An object in Target that implements
		/// IDiagnosticTroubleCodeUds gives non-null here only if it also implements
		/// IDiagnosticTroubleCodeGroup.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup { get {return Target as IDiagnosticTroubleCodeGroup;} set {Target = value;} }

		/// <summary>
		/// The getter's cost and behaviour do not depend on which of the other views was used to
		/// set Target. Only the runtime type of the stored object decides whether this cast
		/// succeeds.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939 { get {return Target as IDiagnosticTroubleCodeJ1939;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd { get {return Target as IDiagnosticTroubleCodeObd;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps { get {return Target as IDiagnosticTroubleCodeProps;} set {Target = value;} }

		/// <summary>
		/// This view, the Obd one and the J1939 one all read the same single Target, so a reference
		/// points at no more than one trouble code at a time.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds { get {return Target as IDiagnosticTroubleCodeUds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping { get {return Target as IDiagnosticTroubleCodeUdsToClearConditionGroupMapping;} set {Target = value;} }

		/// <summary>
		/// Mapping-type views follow the same rule as element-type views: the cast succeeds only
		/// for objects that implement IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping itself, and
		/// not for the two codes the name refers to.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping { get {return Target as IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticUploadDownloadNeeds TargetAsDiagnosticUploadDownloadNeeds { get {return Target as IDiagnosticUploadDownloadNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface { get {return Target as IDiagnosticUploadInterface;} set {Target = value;} }

		/// <summary>
		/// Setting a value here and reading TargetAsDiagnosticUploadDownloadNeeds returns null,
		/// unless the stored object implements both interfaces.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticValueNeeds TargetAsDiagnosticValueNeeds { get {return Target as IDiagnosticValueNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional { get {return Target as IDiagnosticVerifyCertificateBidirectional;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional { get {return Target as IDiagnosticVerifyCertificateUnidirectional;} set {Target = value;} }

		/// <summary>
		/// The write view and its Class counterpart are separate casts. If Target holds an
		/// IDiagnosticWriteDataByIdentifier, TargetAsDiagnosticWriteDataByIdentifierClass returns
		/// null, unless the same object implements that too.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier { get {return Target as IDiagnosticWriteDataByIdentifier;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass { get {return Target as IDiagnosticWriteDataByIdentifierClass;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress { get {return Target as IDiagnosticWriteMemoryByAddress;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass { get {return Target as IDiagnosticWriteMemoryByAddressClass;} set {Target = value;} }

		/// <summary>
		/// The setter accepts null, so this view is one of many ways to clear the reference. A null
		/// in Target makes every TargetAs getter in this class return null.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticsCommunicationSecurityNeeds TargetAsDiagnosticsCommunicationSecurityNeeds { get {return Target as IDiagnosticsCommunicationSecurityNeeds;} set {Target = value;} }

		/// <summary>
		/// The Dlt views all share Target, so one reference cannot hold an application, a context
		/// and an ECU at once. The last write through any of them wins.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltApplication TargetAsDltApplication { get {return Target as IDltApplication;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping { get {return Target as IDltApplicationToProcessMapping;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltArgument TargetAsDltArgument { get {return Target as IDltArgument;} set {Target = value;} }

		/// <summary>
		/// Example: after `TargetAsDltContext = ctx;`, reading this view returns ctx, and
		/// TargetAsDltMessage returns null, unless ctx's type also implements IDltMessage.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltContext TargetAsDltContext { get {return Target as IDltContext;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltEcu TargetAsDltEcu { get {return Target as IDltEcu;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltLogChannel TargetAsDltLogChannel { get {return Target as IDltLogChannel;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSink TargetAsDltLogSink { get {return Target as IDltLogSink;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping { get {return Target as IDltLogSinkToPortPrototypeMapping;} set {Target = value;} }

		/// <summary>
		/// Repeated reads with no write in between return the same object each time, because
		/// nothing here changes Target.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltMessage TargetAsDltMessage { get {return Target as IDltMessage;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltMessageCollectionSet TargetAsDltMessageCollectionSet { get {return Target as IDltMessageCollectionSet;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDltUserNeeds TargetAsDltUserNeeds { get {return Target as IDltUserNeeds;} set {Target = value;} }

		/// <summary>
		/// DoIp views behave like the rest: each is an `as` cast on read and a plain assignment on
		/// write, with no check that Target's object fits the element kind implied by the property
		/// name.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpActivationLineNeeds TargetAsDoIpActivationLineNeeds { get {return Target as IDoIpActivationLineNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpFunctionalClusterDesign TargetAsDoIpFunctionalClusterDesign { get {return Target as IDoIpFunctionalClusterDesign;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpGidNeeds TargetAsDoIpGidNeeds { get {return Target as IDoIpGidNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpGidSynchronizationNeeds TargetAsDoIpGidSynchronizationNeeds { get {return Target as IDoIpGidSynchronizationNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpInstantiation TargetAsDoIpInstantiation { get {return Target as IDoIpInstantiation;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpInterface TargetAsDoIpInterface { get {return Target as IDoIpInterface;} set {Target = value;} }

		/// <summary>
		/// TargetAsDoIpLogicAddress and TargetAsDoIpLogicalAddress are two separate views with
		/// different interface types. A non-null result from one says nothing about the other,
		/// unless the same object implements both.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpLogicAddress TargetAsDoIpLogicAddress { get {return Target as IDoIpLogicAddress;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpLogicTargetAddressProps TargetAsDoIpLogicTargetAddressProps { get {return Target as IDoIpLogicTargetAddressProps;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpLogicTesterAddressProps TargetAsDoIpLogicTesterAddressProps { get {return Target as IDoIpLogicTesterAddressProps;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpLogicalAddress TargetAsDoIpLogicalAddress { get {return Target as IDoIpLogicalAddress;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpNetworkConfigurationDesign TargetAsDoIpNetworkConfigurationDesign { get {return Target as IDoIpNetworkConfigurationDesign;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpPowerModeStatusNeeds TargetAsDoIpPowerModeStatusNeeds { get {return Target as IDoIpPowerModeStatusNeeds;} set {Target = value;} }

		/// <summary>
		/// Writing through this view and then reading
		/// TargetAsDoIpRoutingActivationAuthenticationNeeds returns null, unless the activation
		/// object also implements that needs interface.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpRoutingActivation TargetAsDoIpRoutingActivation { get {return Target as IDoIpRoutingActivation;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpRoutingActivationAuthenticationNeeds TargetAsDoIpRoutingActivationAuthenticationNeeds { get {return Target as IDoIpRoutingActivationAuthenticationNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpRoutingActivationConfirmationNeeds TargetAsDoIpRoutingActivationConfirmationNeeds { get {return Target as IDoIpRoutingActivationConfirmationNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpTpConfig TargetAsDoIpTpConfig { get {return Target as IDoIpTpConfig;} set {Target = value;} }

		/// <summary>
		/// These views can be used as simple type tests: a non-null result from this getter shows
		/// that Target currently implements IDocumentElementScope.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDocumentElementScope TargetAsDocumentElementScope { get {return Target as IDocumentElementScope;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDocumentation TargetAsDocumentation { get {return Target as IDocumentation;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationContext TargetAsDocumentationContext { get {return Target as IDocumentationContext;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IDtcStatusChangeNotificationNeeds TargetAsDtcStatusChangeNotificationNeeds { get {return Target as IDtcStatusChangeNotificationNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps { get {return Target as IE2EProfileCompatibilityProps;} set {Target = value;} }

		/// <summary>
		/// The profile view, the set view and the compatibility view share Target, so setting a
		/// configuration set here removes any single configuration that the reference held before.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfiguration TargetAsE2EProfileConfiguration { get {return Target as IE2EProfileConfiguration;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet { get {return Target as IE2EProfileConfigurationSet;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType { get {return Target as IEcuAbstractionSwComponentType;} set {Target = value;} }

		/// <summary>
		/// Reading this view when Target holds some other ECU-related element, such as an
		/// IEcuMapping, returns null. Callers must pick the view that matches the interface the
		/// stored object really implements.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuInstance TargetAsEcuInstance { get {return Target as IEcuInstance;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuMapping TargetAsEcuMapping { get {return Target as IEcuMapping;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuPartition TargetAsEcuPartition { get {return Target as IEcuPartition;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds { get {return Target as IEcuStateMgrUserNeeds;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuTiming TargetAsEcuTiming { get {return Target as IEcuTiming;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef { get {return Target as IEcucAddInfoParamDef;} set {Target = value;} }

		/// <summary>
		/// Each Ecuc parameter-definition view matches one interface only. A boolean definition
		/// read through TargetAsEcucIntegerParamDef gives null, unless its type implements both.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucBooleanParamDef TargetAsEcucBooleanParamDef { get {return Target as IEcucBooleanParamDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef { get {return Target as IEcucChoiceContainerDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef { get {return Target as IEcucChoiceReferenceDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucContainerValue TargetAsEcucContainerValue { get {return Target as IEcucContainerValue;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucDefinitionCollection TargetAsEcucDefinitionCollection { get {return Target as IEcucDefinitionCollection;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucDestinationUriDef TargetAsEcucDestinationUriDef { get {return Target as IEcucDestinationUriDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet { get {return Target as IEcucDestinationUriDefSet;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucEnumerationLiteralDef TargetAsEcucEnumerationLiteralDef { get {return Target as IEcucEnumerationLiteralDef;} set {Target = value;} }

		/// <summary>
		/// The enumeration definition and its literal have separate views. A reference holding a
		/// literal returns null here, unless the literal's type also implements
		/// IEcucEnumerationParamDef.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef { get {return Target as IEcucEnumerationParamDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucFloatParamDef TargetAsEcucFloatParamDef { get {return Target as IEcucFloatParamDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef { get {return Target as IEcucForeignReferenceDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDef TargetAsEcucFunctionNameDef { get {return Target as IEcucFunctionNameDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef { get {return Target as IEcucInstanceReferenceDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucIntegerParamDef TargetAsEcucIntegerParamDef { get {return Target as IEcucIntegerParamDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef { get {return Target as IEcucLinkerSymbolDef;} set {Target = value;} }

		/// <summary>
		/// Switching a reference from a module definition to module configuration values takes one
		/// write through this setter. The earlier object is then no longer reachable through any
		/// view.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues { get {return Target as IEcucModuleConfigurationValues;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucModuleDef TargetAsEcucModuleDef { get {return Target as IEcucModuleDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef { get {return Target as IEcucMultilineStringParamDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef { get {return Target as IEcucParamConfContainerDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucQuery TargetAsEcucQuery { get {return Target as IEcucQuery;} set {Target = value;} }

		/// <summary>
		/// If a choice reference definition in Target also implements IEcucReferenceDef, this
		/// getter returns it together with TargetAsEcucChoiceReferenceDef. Whether those types
		/// relate is decided only by their declarations.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucReferenceDef TargetAsEcucReferenceDef { get {return Target as IEcucReferenceDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDef TargetAsEcucStringParamDef { get {return Target as IEcucStringParamDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef { get {return Target as IEcucSymbolicNameReferenceDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucUriReferenceDef TargetAsEcucUriReferenceDef { get {return Target as IEcucUriReferenceDef;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucValidationCondition TargetAsEcucValidationCondition { get {return Target as IEcucValidationCondition;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucValueCollection TargetAsEcucValueCollection { get {return Target as IEcucValueCollection;} set {Target = value;} }

		/// <summary>
		/// The event and method protection views are separate casts, so a reference holds at most
		/// one such props object at a time.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEnd2EndEventProtectionProps TargetAsEnd2EndEventProtectionProps { get {return Target as IEnd2EndEventProtectionProps;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEnd2EndMethodProtectionProps TargetAsEnd2EndMethodProtectionProps { get {return Target as IEnd2EndMethodProtectionProps;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtection TargetAsEndToEndProtection { get {return Target as IEndToEndProtection;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionSet TargetAsEndToEndProtectionSet { get {return Target as IEndToEndProtectionSet;} set {Target = value;} }

		public global::torneTec.DomainClasses.Autosar.V4xx.IEnumerationMappingTable TargetAsEnumerationMappingTable { get {return Target as IEnumerationMappingTable;} set {Target = value;} }

		/// <summary>
		/// Even the views whose interface names end in Ref go through the same Target. This getter
		/// returns the stored object itself, if it implements IEocEventRef, and does not follow it
		/// to anything it points at.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEocEventRef TargetAsEocEventRef { get {return Target as IEocEventRef;} set {Target = value;} }

		/// <summary>
		/// This view ends the property list and keeps the same rules as every view above it: a read
		/// returns Target cast to the interface or null, and a write replaces Target for all the
		/// views.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRef TargetAsEocExecutableEntityRef { get {return Target as IEocExecutableEntityRef;} set {Target = value;} }

		#endregion
	}
}
