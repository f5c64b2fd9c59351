/*
 * Gives an identifiable-object reference typed views of its Target for many diagnostic element
 * kinds. Each property's getter reads Target through the C# as operator. It yields the referenced
 * object when that object implements the property's interface, and null otherwise. Each setter
 * assigns its argument to Target. Every property reads and writes that one shared Target slot, so
 * a write through any of them changes what all the others return. None keeps state of its own, and
 * none needs the properties to be used in any particular order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml.Schema;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class IdentifiableObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IIdentifiableObjectRef, IAutosarObjectRef
  {

    /// <summary>
    /// Because the getter uses as rather than a direct cast, a Target of some other kind gives null
    /// instead of throwing InvalidCastException. An empty Target gives null as well. Callers
    /// therefore test the result for null rather than catching an exception.
    /// </summary>
    public IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface
    {
      get { return Target as IDiagnosticDoIpGroupIdentificationInterface; }
      // The setter hands the value to Target with no type check of its own. Assigning null here
      // empties the reference for every TargetAs property in this class at once, not just this
      // one.
      set { Target = value; }
    }

    /// <summary>
    /// Worked case: if Target holds an object that implements
    /// IDiagnosticDoIpGroupIdentificationInterface but not this interface, the property above
    /// returns that object and this one returns null. The two properties read the same slot but
    /// apply different tests.
    /// </summary>
    public IDiagnosticDoIpGroupIdentificationPortMapping TargetAsDiagnosticDoIpGroupIdentificationPortMapping
    {
      get { return Target as IDiagnosticDoIpGroupIdentificationPortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// A null result cannot tell an empty Target apart from a Target of another kind. A caller that
    /// needs that distinction reads Target itself before using this view.
    /// </summary>
    public IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface
    {
      get { return Target as IDiagnosticDoIpPowerModeInterface; }
      set { Target = value; }
    }

    /// <summary>
    /// Setting this property replaces whatever the power-mode interface property above was
    /// exposing. The two names share Target, so only the last assignment through either of them is
    /// kept.
    /// </summary>
    public IDiagnosticDoIpPowerModePortMapping TargetAsDiagnosticDoIpPowerModePortMapping
    {
      get { return Target as IDiagnosticDoIpPowerModePortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// The getter repeats the as test on every read and caches nothing. Its result therefore
    /// follows any later assignment to Target, whether made through this property, another TargetAs
    /// property or Target directly.
    /// </summary>
    public IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface
    {
      get { return Target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface; }
      set { Target = value; }
    }

    /// <summary>
    /// The properties are not mutually exclusive. An object that implements several of these
    /// interfaces is returned, not null, by every property whose interface it implements, while the
    /// rest return null.
    /// </summary>
    public IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping TargetAsDiagnosticDoIpTriggerVehicleAnnouncementPortMapping
    {
      get { return Target as IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// The property's type checks the setter's argument at compile time only. Afterwards the getter
    /// tests the runtime type of whatever Target currently holds, which any other setter may have
    /// replaced.
    /// </summary>
    public IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface
    {
      get { return Target as IDiagnosticDownloadInterface; }
      set { Target = value; }
    }

    public IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface
    {
      get { return Target as IDiagnosticDtcInformationInterface; }
      set { Target = value; }
    }

    /// <summary>
    /// Set-then-get example: assign an object implementing only IDiagnosticDynamicDataIdentifier
    /// through this property, then read TargetAsDiagnosticDynamicallyDefineDataIdentifier. The
    /// second read is null, because that getter checks its own interface, not the property used to
    /// write.
    /// </summary>
    public IDiagnosticDynamicDataIdentifier TargetAsDiagnosticDynamicDataIdentifier
    {
      get { return Target as IDiagnosticDynamicDataIdentifier; }
      set { Target = value; }
    }

    /// <summary>
    /// Nothing in this class links this interface to the similarly named one above or to the Class
    /// variant below. Each getter checks only its own interface, so similar names say nothing about
    /// which properties return a value together.
    /// </summary>
    public IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier
    {
      get { return Target as IDiagnosticDynamicallyDefineDataIdentifier; }
      set { Target = value; }
    }

    public IDiagnosticDynamicallyDefineDataIdentifierClass TargetAsDiagnosticDynamicallyDefineDataIdentifierClass
    {
      get { return Target as IDiagnosticDynamicallyDefineDataIdentifierClass; }
      set { Target = value; }
    }

    public IDiagnosticEcuInstanceProps TargetAsDiagnosticEcuInstanceProps
    {
      get { return Target as IDiagnosticEcuInstanceProps; }
      set { Target = value; }
    }

    /// <summary>
    /// Like every getter here, this one reads Target through a single as test. Any cost or side
    /// effect of reading Target comes from Target's own getter, not from this property.
    /// </summary>
    public IDiagnosticEcuReset TargetAsDiagnosticEcuReset
    {
      get { return Target as IDiagnosticEcuReset; }
      set { Target = value; }
    }

    /// <summary>
    /// Assigning an EcuResetClass through this property and reading TargetAsDiagnosticEcuReset
    /// gives a non-null result only if the runtime object also implements IDiagnosticEcuReset. The
    /// code here makes no such link on its own.
    /// </summary>
    public IDiagnosticEcuResetClass TargetAsDiagnosticEcuResetClass
    {
      get { return Target as IDiagnosticEcuResetClass; }
      set { Target = value; }
    }

    public IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface
    {
      get { return Target as IDiagnosticEcuResetInterface; }
      set { Target = value; }
    }

    /// <summary>
    /// A caller that tries several views in turn gets the same outcome whatever order it uses. The
    /// getters only read Target and do not assign to it, so trying one view leaves the others
    /// unaffected.
    /// </summary>
    public IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition
    {
      get { return Target as IDiagnosticEnableCondition; }
      set { Target = value; }
    }

    public IDiagnosticEnableConditionGroup TargetAsDiagnosticEnableConditionGroup
    {
      get { return Target as IDiagnosticEnableConditionGroup; }
      set { Target = value; }
    }

    public IDiagnosticEnableConditionNeeds TargetAsDiagnosticEnableConditionNeeds
    {
      get { return Target as IDiagnosticEnableConditionNeeds; }
      set { Target = value; }
    }

    public IDiagnosticEnableConditionPortMapping TargetAsDiagnosticEnableConditionPortMapping
    {
      get { return Target as IDiagnosticEnableConditionPortMapping; }
      set { Target = value; }
    }

    public IDiagnosticEnvironmentalCondition TargetAsDiagnosticEnvironmentalCondition
    {
      get { return Target as IDiagnosticEnvironmentalCondition; }
      set { Target = value; }
    }

    /// <summary>
    /// The setter accepts null: assigning it clears Target, and afterwards every getter in this
    /// class returns null until a non-null value is stored again.
    /// </summary>
    public IDiagnosticEvent TargetAsDiagnosticEvent
    {
      get { return Target as IDiagnosticEvent; }
      set { Target = value; }
    }

    public IDiagnosticEventInfoNeeds TargetAsDiagnosticEventInfoNeeds
    {
      get { return Target as IDiagnosticEventInfoNeeds; }
      set { Target = value; }
    }

    public IDiagnosticEventInterface TargetAsDiagnosticEventInterface
    {
      get { return Target as IDiagnosticEventInterface; }
      set { Target = value; }
    }

    public IDiagnosticEventManagerNeeds TargetAsDiagnosticEventManagerNeeds
    {
      get { return Target as IDiagnosticEventManagerNeeds; }
      set { Target = value; }
    }

    public IDiagnosticEventNeeds TargetAsDiagnosticEventNeeds
    {
      get { return Target as IDiagnosticEventNeeds; }
      set { Target = value; }
    }

    public IDiagnosticEventPortMapping TargetAsDiagnosticEventPortMapping
    {
      get { return Target as IDiagnosticEventPortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// For mapping-style interfaces like this one, the property exposes only the mapping object
    /// Target refers to. Anything reached through that object is read from the object itself; this
    /// getter does not look further.
    /// </summary>
    public IDiagnosticEventToDebounceAlgorithmMapping TargetAsDiagnosticEventToDebounceAlgorithmMapping
    {
      get { return Target as IDiagnosticEventToDebounceAlgorithmMapping; }
      set { Target = value; }
    }

    public IDiagnosticEventToEnableConditionGroupMapping TargetAsDiagnosticEventToEnableConditionGroupMapping
    {
      get { return Target as IDiagnosticEventToEnableConditionGroupMapping; }
      set { Target = value; }
    }

    public IDiagnosticEventToOperationCycleMapping TargetAsDiagnosticEventToOperationCycleMapping
    {
      get { return Target as IDiagnosticEventToOperationCycleMapping; }
      set { Target = value; }
    }

    public IDiagnosticEventToSecurityEventMapping TargetAsDiagnosticEventToSecurityEventMapping
    {
      get { return Target as IDiagnosticEventToSecurityEventMapping; }
      set { Target = value; }
    }

    public IDiagnosticEventToStorageConditionGroupMapping TargetAsDiagnosticEventToStorageConditionGroupMapping
    {
      get { return Target as IDiagnosticEventToStorageConditionGroupMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Assigning a value whose runtime type implements both this interface and the UDS mapping
    /// interface below makes both getters non-null. Each read is an independent test of the same
    /// object.
    /// </summary>
    public IDiagnosticEventToTroubleCodeJ1939Mapping TargetAsDiagnosticEventToTroubleCodeJ1939Mapping
    {
      get { return Target as IDiagnosticEventToTroubleCodeJ1939Mapping; }
      set { Target = value; }
    }

    public IDiagnosticEventToTroubleCodeUdsMapping TargetAsDiagnosticEventToTroubleCodeUdsMapping
    {
      get { return Target as IDiagnosticEventToTroubleCodeUdsMapping; }
      set { Target = value; }
    }

    public IDiagnosticExtendedDataRecord TargetAsDiagnosticExtendedDataRecord
    {
      get { return Target as IDiagnosticExtendedDataRecord; }
      set { Target = value; }
    }

    public IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface
    {
      get { return Target as IDiagnosticExternalAuthenticationInterface; }
      set { Target = value; }
    }

    public IDiagnosticExternalAuthenticationPortMapping TargetAsDiagnosticExternalAuthenticationPortMapping
    {
      get { return Target as IDiagnosticExternalAuthenticationPortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Code that switches on the kind of Target can call several TargetAs getters and take the
    /// first non-null one. Because the sets of implementers may overlap, the order of those checks
    /// decides which view wins.
    /// </summary>
    public IDiagnosticFimAliasEvent TargetAsDiagnosticFimAliasEvent
    {
      get { return Target as IDiagnosticFimAliasEvent; }
      set { Target = value; }
    }

    public IDiagnosticFimAliasEventGroup TargetAsDiagnosticFimAliasEventGroup
    {
      get { return Target as IDiagnosticFimAliasEventGroup; }
      set { Target = value; }
    }

    public IDiagnosticFimAliasEventGroupMapping TargetAsDiagnosticFimAliasEventGroupMapping
    {
      get { return Target as IDiagnosticFimAliasEventGroupMapping; }
      set { Target = value; }
    }

    public IDiagnosticFimAliasEventMapping TargetAsDiagnosticFimAliasEventMapping
    {
      get { return Target as IDiagnosticFimAliasEventMapping; }
      set { Target = value; }
    }

    public IDiagnosticFimEventGroup TargetAsDiagnosticFimEventGroup
    {
      get { return Target as IDiagnosticFimEventGroup; }
      set { Target = value; }
    }

    public IDiagnosticFimFunctionMapping TargetAsDiagnosticFimFunctionMapping
    {
      get { return Target as IDiagnosticFimFunctionMapping; }
      set { Target = value; }
    }

    public IDiagnosticFreezeFrame TargetAsDiagnosticFreezeFrame
    {
      get { return Target as IDiagnosticFreezeFrame; }
      set { Target = value; }
    }

    public IDiagnosticFunctionIdentifier TargetAsDiagnosticFunctionIdentifier
    {
      get { return Target as IDiagnosticFunctionIdentifier; }
      set { Target = value; }
    }

    public IDiagnosticFunctionIdentifierInhibit TargetAsDiagnosticFunctionIdentifierInhibit
    {
      get { return Target as IDiagnosticFunctionIdentifierInhibit; }
      set { Target = value; }
    }

    public IDiagnosticFunctionInhibitSource TargetAsDiagnosticFunctionInhibitSource
    {
      get { return Target as IDiagnosticFunctionInhibitSource; }
      set { Target = value; }
    }

    public IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface
    {
      get { return Target as IDiagnosticGenericUdsInterface; }
      set { Target = value; }
    }

    public IDiagnosticGenericUdsNeeds TargetAsDiagnosticGenericUdsNeeds
    {
      get { return Target as IDiagnosticGenericUdsNeeds; }
      set { Target = value; }
    }

    /// <summary>
    /// When the stored object does not implement this interface, the getter returns null. The
    /// stored object is left in place and is still reachable through Target or through any matching
    /// TargetAs property.
    /// </summary>
    public IDiagnosticIndicator TargetAsDiagnosticIndicator
    {
      get { return Target as IDiagnosticIndicator; }
      set { Target = value; }
    }

    public IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface
    {
      get { return Target as IDiagnosticIndicatorInterface; }
      set { Target = value; }
    }

    public IDiagnosticIndicatorNeeds TargetAsDiagnosticIndicatorNeeds
    {
      get { return Target as IDiagnosticIndicatorNeeds; }
      set { Target = value; }
    }

    public IDiagnosticIndicatorPortMapping TargetAsDiagnosticIndicatorPortMapping
    {
      get { return Target as IDiagnosticIndicatorPortMapping; }
      set { Target = value; }
    }

    public IDiagnosticInfoType TargetAsDiagnosticInfoType
    {
      get { return Target as IDiagnosticInfoType; }
      set { Target = value; }
    }

    public IDiagnosticInhibitSourceEventMapping TargetAsDiagnosticInhibitSourceEventMapping
    {
      get { return Target as IDiagnosticInhibitSourceEventMapping; }
      set { Target = value; }
    }

    public IDiagnosticIoControl TargetAsDiagnosticIoControl
    {
      get { return Target as IDiagnosticIoControl; }
      set { Target = value; }
    }

    public IDiagnosticIoControlClass TargetAsDiagnosticIoControlClass
    {
      get { return Target as IDiagnosticIoControlClass; }
      set { Target = value; }
    }

    public IDiagnosticIoControlNeeds TargetAsDiagnosticIoControlNeeds
    {
      get { return Target as IDiagnosticIoControlNeeds; }
      set { Target = value; }
    }

    public IDiagnosticIumpr TargetAsDiagnosticIumpr
    {
      get { return Target as IDiagnosticIumpr; }
      set { Target = value; }
    }

    public IDiagnosticIumprDenominatorGroup TargetAsDiagnosticIumprDenominatorGroup
    {
      get { return Target as IDiagnosticIumprDenominatorGroup; }
      set { Target = value; }
    }

    public IDiagnosticIumprGroup TargetAsDiagnosticIumprGroup
    {
      get { return Target as IDiagnosticIumprGroup; }
      set { Target = value; }
    }

    public IDiagnosticIumprToFunctionIdentifierMapping TargetAsDiagnosticIumprToFunctionIdentifierMapping
    {
      get { return Target as IDiagnosticIumprToFunctionIdentifierMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// The J1939 freeze-frame properties are separate interfaces. An expanded freeze frame is
    /// visible through the property below only if its runtime type also implements
    /// IDiagnosticJ1939FreezeFrame, a relation this class neither creates nor assumes.
    /// </summary>
    public IDiagnosticJ1939ExpandedFreezeFrame TargetAsDiagnosticJ1939ExpandedFreezeFrame
    {
      get { return Target as IDiagnosticJ1939ExpandedFreezeFrame; }
      set { Target = value; }
    }

    public IDiagnosticJ1939FreezeFrame TargetAsDiagnosticJ1939FreezeFrame
    {
      get { return Target as IDiagnosticJ1939FreezeFrame; }
      set { Target = value; }
    }

    public IDiagnosticJ1939Node TargetAsDiagnosticJ1939Node
    {
      get { return Target as IDiagnosticJ1939Node; }
      set { Target = value; }
    }

    public IDiagnosticJ1939Spn TargetAsDiagnosticJ1939Spn
    {
      get { return Target as IDiagnosticJ1939Spn; }
      set { Target = value; }
    }

    public IDiagnosticJ1939SpnMapping TargetAsDiagnosticJ1939SpnMapping
    {
      get { return Target as IDiagnosticJ1939SpnMapping; }
      set { Target = value; }
    }

    public IDiagnosticJ1939SwMapping TargetAsDiagnosticJ1939SwMapping
    {
      get { return Target as IDiagnosticJ1939SwMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Writing through this property overwrites Target even when the reference earlier held an
    /// object of a quite different kind. The setter does not reject or merge with the previous
    /// value.
    /// </summary>
    public IDiagnosticMasterToSlaveEventMapping TargetAsDiagnosticMasterToSlaveEventMapping
    {
      get { return Target as IDiagnosticMasterToSlaveEventMapping; }
      set { Target = value; }
    }

    public IDiagnosticMasterToSlaveEventMappingSet TargetAsDiagnosticMasterToSlaveEventMappingSet
    {
      get { return Target as IDiagnosticMasterToSlaveEventMappingSet; }
      set { Target = value; }
    }

    public IDiagnosticMeasurementIdentifier TargetAsDiagnosticMeasurementIdentifier
    {
      get { return Target as IDiagnosticMeasurementIdentifier; }
      set { Target = value; }
    }

    public IDiagnosticMemoryDestinationMirror TargetAsDiagnosticMemoryDestinationMirror
    {
      get { return Target as IDiagnosticMemoryDestinationMirror; }
      set { Target = value; }
    }

    public IDiagnosticMemoryDestinationPortMapping TargetAsDiagnosticMemoryDestinationPortMapping
    {
      get { return Target as IDiagnosticMemoryDestinationPortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// The memory-destination properties differ only in the interface each tests. Reading all of
    /// them and counting the non-null results shows how many of those interfaces the current Target
    /// implements.
    /// </summary>
    public IDiagnosticMemoryDestinationPrimary TargetAsDiagnosticMemoryDestinationPrimary
    {
      get { return Target as IDiagnosticMemoryDestinationPrimary; }
      set { Target = value; }
    }

    public IDiagnosticMemoryDestinationUserDefined TargetAsDiagnosticMemoryDestinationUserDefined
    {
      get { return Target as IDiagnosticMemoryDestinationUserDefined; }
      set { Target = value; }
    }

    public IDiagnosticMemoryIdentifier TargetAsDiagnosticMemoryIdentifier
    {
      get { return Target as IDiagnosticMemoryIdentifier; }
      set { Target = value; }
    }

    public IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface
    {
      get { return Target as IDiagnosticMonitorInterface; }
      set { Target = value; }
    }

    public IDiagnosticMonitorPortMapping TargetAsDiagnosticMonitorPortMapping
    {
      get { return Target as IDiagnosticMonitorPortMapping; }
      set { Target = value; }
    }

    public IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface
    {
      get { return Target as IDiagnosticMultipleConditionInterface; }
      set { Target = value; }
    }

    public IDiagnosticMultipleConditionPortMapping TargetAsDiagnosticMultipleConditionPortMapping
    {
      get { return Target as IDiagnosticMultipleConditionPortMapping; }
      set { Target = value; }
    }

    public IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface
    {
      get { return Target as IDiagnosticMultipleEventInterface; }
      set { Target = value; }
    }

    public IDiagnosticMultipleEventPortMapping TargetAsDiagnosticMultipleEventPortMapping
    {
      get { return Target as IDiagnosticMultipleEventPortMapping; }
      set { Target = value; }
    }

    public IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface
    {
      get { return Target as IDiagnosticMultipleMonitorInterface; }
      set { Target = value; }
    }

    public IDiagnosticMultipleMonitorPortMapping TargetAsDiagnosticMultipleMonitorPortMapping
    {
      get { return Target as IDiagnosticMultipleMonitorPortMapping; }
      set { Target = value; }
    }

    /// <summary>
    /// Each getter is a plain expression with no branch and no try block. Any exception thrown
    /// while reading comes from Target's getter rather than from the as conversion, which never
    /// throws.
    /// </summary>
    public IDiagnosticOperationCycle TargetAsDiagnosticOperationCycle
    {
      get { return Target as IDiagnosticOperationCycle; }
      set { Target = value; }
    }

    public IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface
    {
      get { return Target as IDiagnosticOperationCycleInterface; }
      set { Target = value; }
    }

    public IDiagnosticOperationCycleNeeds TargetAsDiagnosticOperationCycleNeeds
    {
      get { return Target as IDiagnosticOperationCycleNeeds; }
      set { Target = value; }
    }

    public IDiagnosticOperationCyclePortMapping TargetAsDiagnosticOperationCyclePortMapping
    {
      get { return Target as IDiagnosticOperationCyclePortMapping; }
      set { Target = value; }
    }

    public IDiagnosticParameterElement TargetAsDiagnosticParameterElement
    {
      get { return Target as IDiagnosticParameterElement; }
      set { Target = value; }
    }

    public IDiagnosticParameterIdent TargetAsDiagnosticParameterIdent
    {
      get { return Target as IDiagnosticParameterIdent; }
      set { Target = value; }
    }

    /// <summary>
    /// IDiagnosticParameterIdent and IDiagnosticParameterIdentifier are tested separately. A Target
    /// implementing only one of them makes exactly one of the two properties non-null.
    /// </summary>
    public IDiagnosticParameterIdentifier TargetAsDiagnosticParameterIdentifier
    {
      get { return Target as IDiagnosticParameterIdentifier; }
      set { Target = value; }
    }

    public IDiagnosticPowertrainFreezeFrame TargetAsDiagnosticPowertrainFreezeFrame
    {
      get { return Target as IDiagnosticPowertrainFreezeFrame; }
      set { Target = value; }
    }

    public IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership
    {
      get { return Target as IDiagnosticProofOfOwnership; }
      set { Target = value; }
    }

    public IDiagnosticProtocol TargetAsDiagnosticProtocol
    {
      get { return Target as IDiagnosticProtocol; }
      set { Target = value; }
    }

    public IDiagnosticProvidedDataMapping TargetAsDiagnosticProvidedDataMapping
    {
      get { return Target as IDiagnosticProvidedDataMapping; }
      set { Target = value; }
    }

    public IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier
    {
      get { return Target as IDiagnosticReadDataByIdentifier; }
      set { Target = value; }
    }

    public IDiagnosticReadDataByIdentifierClass TargetAsDiagnosticReadDataByIdentifierClass
    {
      get { return Target as IDiagnosticReadDataByIdentifierClass; }
      set { Target = value; }
    }

    public IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId
    {
      get { return Target as IDiagnosticReadDataByPeriodicId; }
      set { Target = value; }
    }

    public IDiagnosticReadDataByPeriodicIdClass TargetAsDiagnosticReadDataByPeriodicIdClass
    {
      get { return Target as IDiagnosticReadDataByPeriodicIdClass; }
      set { Target = value; }
    }

    /// <summary>
    /// To replace the referenced object, assign through any TargetAs property whose type fits the
    /// new value. The previous Target is simply overwritten; this property does nothing else with
    /// it.
    /// </summary>
    public IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation
    {
      get { return Target as IDiagnosticReadDtcInformation; }
      set { Target = value; }
    }

    public IDiagnosticReadDtcInformationClass TargetAsDiagnosticReadDtcInformationClass
    {
      get { return Target as IDiagnosticReadDtcInformationClass; }
      set { Target = value; }
    }

    public IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress
    {
      get { return Target as IDiagnosticReadMemoryByAddress; }
      set { Target = value; }
    }

    public IDiagnosticReadMemoryByAddressClass TargetAsDiagnosticReadMemoryByAddressClass
    {
      get { return Target as IDiagnosticReadMemoryByAddressClass; }
      set { Target = value; }
    }

    public IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier
    {
      get { return Target as IDiagnosticReadScalingDataByIdentifier; }
      set { Target = value; }
    }

    public IDiagnosticReadScalingDataByIdentifierClass TargetAsDiagnosticReadScalingDataByIdentifierClass
    {
      get { return Target as IDiagnosticReadScalingDataByIdentifierClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice
    {
      get { return Target as IDiagnosticRequestControlOfOnBoardDevice; }
      set { Target = value; }
    }

    public IDiagnosticRequestControlOfOnBoardDeviceClass TargetAsDiagnosticRequestControlOfOnBoardDeviceClass
    {
      get { return Target as IDiagnosticRequestControlOfOnBoardDeviceClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData
    {
      get { return Target as IDiagnosticRequestCurrentPowertrainData; }
      set { Target = value; }
    }

    public IDiagnosticRequestCurrentPowertrainDataClass TargetAsDiagnosticRequestCurrentPowertrainDataClass
    {
      get { return Target as IDiagnosticRequestCurrentPowertrainDataClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload
    {
      get { return Target as IDiagnosticRequestDownload; }
      set { Target = value; }
    }

    public IDiagnosticRequestDownloadClass TargetAsDiagnosticRequestDownloadClass
    {
      get { return Target as IDiagnosticRequestDownloadClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc
    {
      get { return Target as IDiagnosticRequestEmissionRelatedDtc; }
      set { Target = value; }
    }

    public IDiagnosticRequestEmissionRelatedDtcClass TargetAsDiagnosticRequestEmissionRelatedDtcClass
    {
      get { return Target as IDiagnosticRequestEmissionRelatedDtcClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus
    {
      get { return Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatus; }
      set { Target = value; }
    }

    /// <summary>
    /// The names of the permanent-status properties only mirror their interfaces. Matching is by
    /// runtime type through as, so the names play no part in whether a result is returned.
    /// </summary>
    public IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatusClass
    {
      get { return Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer
    {
      get { return Target as IDiagnosticRequestFileTransfer; }
      set { Target = value; }
    }

    public IDiagnosticRequestFileTransferClass TargetAsDiagnosticRequestFileTransferClass
    {
      get { return Target as IDiagnosticRequestFileTransferClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface
    {
      get { return Target as IDiagnosticRequestFileTransferInterface; }
      set { Target = value; }
    }

    public IDiagnosticRequestFileTransferNeeds TargetAsDiagnosticRequestFileTransferNeeds
    {
      get { return Target as IDiagnosticRequestFileTransferNeeds; }
      set { Target = value; }
    }

    public IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults
    {
      get { return Target as IDiagnosticRequestOnBoardMonitoringTestResults; }
      set { Target = value; }
    }

    public IDiagnosticRequestOnBoardMonitoringTestResultsClass TargetAsDiagnosticRequestOnBoardMonitoringTestResultsClass
    {
      get { return Target as IDiagnosticRequestOnBoardMonitoringTestResultsClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData
    {
      get { return Target as IDiagnosticRequestPowertrainFreezeFrameData; }
      set { Target = value; }
    }

    public IDiagnosticRequestPowertrainFreezeFrameDataClass TargetAsDiagnosticRequestPowertrainFreezeFrameDataClass
    {
      get { return Target as IDiagnosticRequestPowertrainFreezeFrameDataClass; }
      set { Target = value; }
    }

    /// <summary>
    /// This routine-results view has no Class counterpart in this class. Callers holding such a
    /// Target read it through this property, through a broader interface property it may also
    /// implement, or through Target itself.
    /// </summary>
    public IDiagnosticRequestRoutineResults TargetAsDiagnosticRequestRoutineResults
    {
      get { return Target as IDiagnosticRequestRoutineResults; }
      set { Target = value; }
    }

    public IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload
    {
      get { return Target as IDiagnosticRequestUpload; }
      set { Target = value; }
    }

    public IDiagnosticRequestUploadClass TargetAsDiagnosticRequestUploadClass
    {
      get { return Target as IDiagnosticRequestUploadClass; }
      set { Target = value; }
    }

    public IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo
    {
      get { return Target as IDiagnosticRequestVehicleInfo; }
      set { Target = value; }
    }

    public IDiagnosticRequestVehicleInfoClass TargetAsDiagnosticRequestVehicleInfoClass
    {
      get { return Target as IDiagnosticRequestVehicleInfoClass; }
      set { Target = value; }
    }

    public IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent
    {
      get { return Target as IDiagnosticResponseOnEvent; }
      set { Target = value; }
    }

    public IDiagnosticResponseOnEventClass TargetAsDiagnosticResponseOnEventClass
    {
      get { return Target as IDiagnosticResponseOnEventClass; }
      set { Target = value; }
    }

    public IDiagnosticResponseOnEventNeeds TargetAsDiagnosticResponseOnEventNeeds
    {
      get { return Target as IDiagnosticResponseOnEventNeeds; }
      set { Target = value; }
    }

    /// <summary>
    /// Routine-related objects can be reached through several properties here: routine, control,
    /// its Class and the interface variants. Each returns a value only when the stored object
    /// implements that exact interface.
    /// </summary>
    public IDiagnosticRoutine TargetAsDiagnosticRoutine
    {
      get { return Target as IDiagnosticRoutine; }
      set { Target = value; }
    }

    public IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl
    {
      get { return Target as IDiagnosticRoutineControl; }
      set { Target = value; }
    }

    public IDiagnosticRoutineControlClass TargetAsDiagnosticRoutineControlClass
    {
      get { return Target as IDiagnosticRoutineControlClass; }
      set { Target = value; }
    }

    public IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface
    {
      get { return Target as IDiagnosticRoutineGenericInterface; }
      set { Target = value; }
    }

    public IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface
    {
      get { return Target as IDiagnosticRoutineInterface; }
      set { Target = value; }
    }

    public IDiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds
    {
      get { return Target as IDiagnosticRoutineNeeds; }
      set { Target = value; }
    }

    /// <summary>
    /// Like the other views, this one returns null whenever Target is empty or holds an object that
    /// does not implement IDiagnosticSecureCodingMapping. Its setter overwrites the single Target
    /// slot shared by every TargetAs property.
    /// </summary>
    public IDiagnosticSecureCodingMapping TargetAsDiagnosticSecureCodingMapping
    {
      get { return Target as IDiagnosticSecureCodingMapping; }
      set { Target = value; }
    }
    
  }
}
