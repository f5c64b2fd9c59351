/*
 * Holds a time domain's offset-correction and rate-correction settings. It is reached through the
 * domain's GlobalTimeCorrectionProps property or built by CreateGlobalTimeCorrectionProps.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeCorrectionProps: IAutosarObject
	{
		Double OffsetCorrectionAdaptionInterval{ get; set; } 
		Boolean HasOffsetCorrectionAdaptionInterval{ get; set; } 
		Double OffsetCorrectionJumpThreshold{ get; set; } 
		Boolean HasOffsetCorrectionJumpThreshold{ get; set; } 
		Double RateCorrectionMeasurementDuration{ get; set; } 
		Boolean HasRateCorrectionMeasurementDuration{ get; set; } 
		/// <summary>
		/// A String with no Has flag, unlike the three Double settings above.
		/// </summary>
		String RateCorrectionsPerMeasurementDuration{ get; set; } 
	}
}
