namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimeSyncCorrection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// The flag is kept as a string rather than a bool, so any text value set here is stored as
        /// given and is not checked by this interface.
        /// </summary>
        string AllowProviderRateCorrection { get; set; }
        /// <summary>
        /// This value is only meaningful while HasOffsetCorrectionAdaptionInterval is true, because
        /// a double has no empty state to mark it as absent.
        /// </summary>
        double OffsetCorrectionAdaptionInterval { get; set; }
        /// <summary>
        /// If true, the actual value for this attribute is available.
        /// </summary>
        bool HasOffsetCorrectionAdaptionInterval { get; set; }
        /// <summary>
        /// Offset jumps above this value are not corrected by rate correction but by step correction.
        /// </summary>
        double OffsetCorrectionJumpThreshold { get; set; }
        /// <summary>
        /// If true, the actual value for this attribute is available.
        /// </summary>
        bool HasOffsetCorrectionJumpThreshold { get; set; }
        /// <summary>
        /// Maximal rate deviation of the provider's time base.
        /// </summary>
        string ProviderRateDeviationMax { get; set; }
        /// <summary>
        /// At least the number of rate corrections that the client shall execute during the configured rate deviation measurement.
        /// </summary>
        string RateCorrectionsPerMeasurementDuration { get; set; }
        /// <summary>
        /// <para>Duration of rate deviation measurement. This monitoring is needed by the client to perform a rate correction with the correct value.</para>
        /// </summary>
        double RateDeviationMeasurementDuration { get; set; }
        /// <summary>
        /// If true, the actual value for this attribute is available.
        /// </summary>
        bool HasRateDeviationMeasurementDuration { get; set; }
    }
}
