/*
 * Declares the settings that make up diagnostic common properties, along with a collection of
 * diagnostic addresses limited to a listed set of address types. Each enum or double setting has a
 * matching Has flag, because a value type cannot be null and so cannot show by itself that it was
 * never set. String settings and the get-only collections have no such flag. The addresses
 * collection narrows the generic AddNew and GetSubcollection to its address interface and adds one
 * creation method for each address type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region #region IDiagnosticCommonPropsContent Interface

    /// <summary>
    /// AUTOSAR interface DiagnosticCommonPropsContent.
    /// </summary>
    public partial interface IDiagnosticCommonPropsContent : Foundation.IAutosarObject
    {
        #region Properties
        /// <summary>
        /// Typed as a string, like several other count-like or flag-like settings here, so any
        /// parsing is left to the caller.
        /// </summary>
        string AgingRequiresTestedCycle { get; set; }
        double AuthenticationTimeout { get; set; }
        /// <summary>
        /// Pairs with AuthenticationTimeout; without it, a timeout of 0.0 and a timeout that was
        /// never set would look the same.
        /// </summary>
        bool HasAuthenticationTimeout { get; set; }
        DiagnosticClearDtcLimitationEnum ClearDtcLimitation { get; set; }
        bool HasClearDtcLimitation { get; set; }
        /// <summary>
        /// Get-only, so the collection object is fixed and its contents change through its own
        /// members.
        /// </summary>
        IDiagnosticDebounceAlgorithmPropsCollection DebounceAlgorithmPropss { get; }
        ByteOrderEnum DefaultEndianness { get; set; }
        bool HasDefaultEndianness { get; set; }
        /// <summary>
        /// Get-only; addresses are created through the typed AddNew methods of the collection type
        /// declared below.
        /// </summary>
        IDiagnosticCommonPropsContent_DiagnosticAddressesCollection DiagnosticAddresses { get; }
        string DtcStatusAvailabilityMask { get; set; }
        DiagnosticDataCaptureEnum EnvironmentDataCapture { get; set; }
        bool HasEnvironmentDataCapture { get; set; }
        DiagnosticEventCombinationReportingBehaviorEnum EventCombinationReportingBehavior { get; set; }
        bool HasEventCombinationReportingBehavior { get; set; }
        DiagnosticEventDisplacementStrategyEnum EventDisplacementStrategy { get; set; }
        bool HasEventDisplacementStrategy { get; set; }
        IDiagnosticExternalAuthenticationIdentificationCollection ExternalAuthentications { get; }
        /// <summary>
        /// Kept as a string rather than an integer, so this interface does not check the value's
        /// range.
        /// </summary>
        string MaxNumberOfEventEntries { get; set; }
        string MaxNumberOfRequestCorrectlyReceivedResponsePending { get; set; }
        DiagnosticMemoryEntryStorageTriggerEnum MemoryEntryStorageTrigger { get; set; }
        bool HasMemoryEntryStorageTrigger { get; set; }
        DiagnosticOccurrenceCounterProcessingEnum OccurrenceCounterProcessing { get; set; }
        bool HasOccurrenceCounterProcessing { get; set; }
        string ResetConfirmedBitOnOverflow { get; set; }
        string ResetPendingBitOnOverflow { get; set; }
        string ResponseOnAllRequestSids { get; set; }
        string ResponseOnSecondDeclinedRequest { get; set; }
        /// <summary>
        /// Pairs with HasSecurityDelayTimeOnBoot, in the same way AuthenticationTimeout pairs with
        /// its flag.
        /// </summary>
        double SecurityDelayTimeOnBoot { get; set; }
        bool HasSecurityDelayTimeOnBoot { get; set; }
        DiagnosticStatusBitHandlingTestFailedSinceLastClearEnum StatusBitHandlingTestFailedSinceLastClear { get; set; }
        bool HasStatusBitHandlingTestFailedSinceLastClear { get; set; }
        string StatusBitStorageTestFailed { get; set; }
        DiagnosticTypeOfDtcSupportedEnum TypeOfDtcSupported { get; set; }
        bool HasTypeOfDtcSupported { get; set; }
        DiagnosticEventCombinationBehaviorEnum TypeOfEventCombinationSupported { get; set; }
        bool HasTypeOfEventCombinationSupported { get; set; }
        DiagnosticTypeOfFreezeFrameRecordNumerationEnum TypeOfFreezeFrameRecordNumeration { get; set; }
        bool HasTypeOfFreezeFrameRecordNumeration { get; set; }
        #endregion // Properties
    }
    #endregion // #region IDiagnosticCommonPropsContent Interface

    #region #region IDiagnosticCommonPropsContent_DiagnosticAddressesCollection Interface

    /// <summary>
    /// AUTOSAR interface IDiagnosticCommonPropsContent_DiagnosticAddressesCollection.
    /// </summary>
    public partial interface IDiagnosticCommonPropsContent_DiagnosticAddressesCollection : Foundation.IAutosarObjectCollection<IDiagnosticCommonPropsContent_DiagnosticAddresse>
    {
        #region Foundation.IAutosarObjectCollection_1 Overrides
        /// <summary>
        /// The class constraint limits TT to reference types that implement the address element
        /// interface, so a value type is rejected at compile time.
        /// </summary>
        TT AddNew<TT>() where TT : class, IDiagnosticCommonPropsContent_DiagnosticAddresse;
        /// <summary>
        /// Returns a Foundation subcollection typed to TSub, which is held to the same constraint
        /// as AddNew.
        /// </summary>
        Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticCommonPropsContent_DiagnosticAddresse;
        #endregion // Foundation.IAutosarObjectCollection_1 Overrides

        #region New AddNew<subtype>() Methods
        /// <summary>
        /// Each of these three methods names one concrete address type, so callers need no type
        /// argument and get that type back directly.
        /// </summary>
        ISoftwareClusterDoipDiagnosticAddress AddNewSoftwareClusterDoipDiagnosticAddress();
        ISoftwareClusterSovdAddress AddNewSoftwareClusterSovdAddress();
        ISoftwareClusterUdsDiagnosticAddress AddNewSoftwareClusterUdsDiagnosticAddress();
        #endregion // New AddNew<subtype>() Methods

    }
    #endregion // #region IDiagnosticCommonPropsContent_DiagnosticAddressesCollection Interface

}
