using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeProps.
	/// </summary>
	public interface IDiagnosticTroubleCodeProps : IDiagnosticCommonElement
	{
		/// <summary>
		/// Attribute AgingAllowed.
		/// </summary>
		string AgingAllowed { get; set; }
		/// <summary>
		/// Reference to Aging. The used counter value is defined via the symbolic value "aging.counter".
		/// </summary>
		IDiagnosticAgingObjectRef AgingRef { get; }
		/// <summary>
		/// Reference to {@link #DiagnosticMemoryDestination}
		/// </summary>
		IDiagnosticMemoryDestinationObjectRef DiagnosticMemoryRef { get; }
		/// <summary>
		/// Create a new Priority node.
		/// </summary>
		/// <returns>The new Priority node.</returns>
		IPositiveIntegerValueVariationPoint CreatePriority();
		/// <summary>
		/// Sets/gets an enumeration of type "EnvironmentCaptureToReportingEnum".
		/// </summary>
		EnvironmentCaptureToReportingEnum EnvironmentCaptureToReporting { get; set; }
		/// <summary>
		/// hasEnvironmentCaptureToReporting.
		/// </summary>
		bool HasEnvironmentCaptureToReporting { get; set; }
		/// <summary>
		/// Reference to the DiagnosticExtendedDataRecord that are stored when the event associated to this DTC is reported.
		/// </summary>
		IDiagnosticExtendedDataRecordRefConditionalCollection ExtendedDataRecords { get; }
		/// <summary>
		/// Attribute FdcThresholdStorage.
		/// </summary>
		string FdcThresholdStorageValue { get; set; }
		/// <summary>
		/// Each FreezeFrame itself specifies to be stored when a certain event status change (e.g. from passed to failed). If several FreezeFrame are referenced, all FreezeFrame related conditions shall be fulfilled. In this case each FreezeFrame specifies a different event occurence at which the FreezeFrame is stored.
		/// </summary>
		IDiagnosticFreezeFrameRefConditionalCollection FreezeFrames { get; }
		/// <summary>
		/// Reference to a DiagnosticDataIdentifierSet which refers to the DiagnosticDataElements stored within the ESH
		/// </summary>
		IDiagnosticDataIdentifierSetObjectRef FreezeFrameContentRef { get; }
		/// <summary>
		/// Reference to DiagnosticDataIdentifierSet which defines the DiagnosticDataElement values to be stored in the event memory.
		/// </summary>
		IDiagnosticDataIdentifierSetObjectRef FreezeFrameContentWwhObdRef { get; }
		/// <summary>
		/// Attribute ImmediateNvDataStorage.
		/// </summary>
		string ImmediateNvDataStorage { get; set; }
		/// <summary>
		/// Reference to legislated OBD freeze frame representing the conditions under which the event associated to this DTC is reported according to legislated OBD requirements.
		/// </summary>
		IDiagnosticDataIdentifierSetRefConditionalCollection LegislatedFreezeFrameContentUdsObds { get; }
		/// <summary>
		/// Reference to legislated OBD freeze frame representing the conditions under which the event associated to this DTC is reported according to legislated OBD requirements. Priority WWH-OBD defines format of parameters captured in freeze frame.
		/// </summary>
		IDiagnosticDataIdentifierSetRefConditionalCollection LegislatedFreezeFrameContentWwhObds { get; }
		/// <summary>
		/// Attribute MaxNumberFreezeFrameRecords.
		/// </summary>
		string MaxNumberFreezeFrameRecords { get; set; }
		/// <summary>
		/// Reference to the DiagnosticMemoryDestination where an occurrence of the event associated to the DTC shall be stored if it occurs
		/// </summary>
		IDiagnosticMemoryDestinationObjectRefCollection MemoryDestinationRefs { get; }
		/// <summary>
		/// Reference to a OBD DTC properties collection.
		/// </summary>
		IDiagnosticTroubleCodeObdPropsCollection ObdPropss { get; }
		/// <summary>
		/// Positive-integer variation point for the DTC priority, created through CreatePriority.
		/// The optional enum members of this interface, EnvironmentCaptureToReporting and
		/// Significance, come paired with Has flags. Test those flags before reading, since an
		/// unset enum still returns its default member, which looks like a real choice. Numeric
		/// attributes such as MaxNumberFreezeFrameRecords and FdcThresholdStorageValue are held as
		/// strings here, so callers must parse them and handle an empty or non-numeric text
		/// themselves.
		/// </summary>
		IPositiveIntegerValueVariationPoint Priority { get; set; }
		/// <summary>
		/// Sets/gets an enumeration of type "DiagnosticSignificanceEnum".
		/// </summary>
		DiagnosticSignificanceEnum Significance { get; set; }
		/// <summary>
		/// hasSignificance.
		/// </summary>
		bool HasSignificance { get; set; }
		/// <summary>
		/// Reference to a DiagnosticDataIdentifier which refers to the DiagnosticDataElements stored within the snapshot record
		/// </summary>
		IDiagnosticDataIdentifierSetRefConditionalCollection SnapshotRecordContents { get; }
	}
}
