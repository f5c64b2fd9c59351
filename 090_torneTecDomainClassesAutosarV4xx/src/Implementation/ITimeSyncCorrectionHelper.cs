#pragma warning disable CS1587 // XML comment is not placed on a valid language element

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    #region Type descriptor creation helper class

    /// <summary>
    /// Helper class for type descriptor creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GENERATOR", "1.0.0.0")]
    public class ITimeSyncCorrectionHelper
    {
        /// <summary>
        /// Type descriptor instance, which provides the meta data for the type.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets type descriptor instance, which provides the meta data for the type.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSyncCorrection));

                    // Initialize XML specific data.
                    _typeDescriptor.XsdName = @"ITimeSyncCorrection";
                    _typeDescriptor.QualifiedName = @"TimeSyncCorrection";
                    _typeDescriptor.Description = @"This meta-class represents the attributes used for the correction of time synchronization.";
                    _typeDescriptor.IsInterface = true;

                    // Adjust type meta data (needed for cyclic generator references) ...
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Link the type descriptors ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // ... and the properties.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor loPropertyDescriptor;
                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "AllowProviderRateCorrection";
                    loPropertyDescriptor.XsdName = "ALLOW-PROVIDER-RATE-CORRECTION";
                    loPropertyDescriptor.QualifiedName = "TimeSyncCorrection.allowProviderRateCorrection";
	                loPropertyDescriptor.Description = "Defines whether the rate correction value of a Time Base can be set by means of the method setRateCorrection(). false: rate correction cannot be set by method setRateCorrection(). true: rate correction can be set by method setRateCorrection()." ;
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "OffsetCorrectionAdaptionInterval";
                    loPropertyDescriptor.XsdName = "OFFSET-CORRECTION-ADAPTION-INTERVAL";
                    loPropertyDescriptor.QualifiedName = "TimeSyncCorrection.offsetCorrectionAdaptionInterval";
	                loPropertyDescriptor.Description = "Defines the interval during which the adaptive rate correction cancels out the rate and time deviation. Unit: seconds." ;
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "OffsetCorrectionJumpThreshold";
                    loPropertyDescriptor.XsdName = "OFFSET-CORRECTION-JUMP-THRESHOLD";
                    loPropertyDescriptor.QualifiedName = "TimeSyncCorrection.offsetCorrectionJumpThreshold";
	                loPropertyDescriptor.Description = "Threshold for the correction method. Deviations below this value will be corrected by a linear reduction over a defined timespan. Values equal and greater than this value will be corrected by immediately setting the correct time and rate in form of a jump. Unit: seconds." ;
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "ProviderRateDeviationMax";
                    loPropertyDescriptor.XsdName = "PROVIDER-RATE-DEVIATION-MAX";
                    loPropertyDescriptor.QualifiedName = "TimeSyncCorrection.providerRateDeviationMax";
	                loPropertyDescriptor.Description = "This attribute describes the maximum allowed absolute value of the rate deviation value [unit: ppm]." ;
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "RateCorrectionsPerMeasurementDuration";
                    loPropertyDescriptor.XsdName = "RATE-CORRECTIONS-PER-MEASUREMENT-DURATION";
                    loPropertyDescriptor.QualifiedName = "TimeSyncCorrection.rateCorrectionsPerMeasurementDuration";
	                loPropertyDescriptor.Description = "Number of simultaneous rate measurements to determine the current rate deviation." ;
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "RateDeviationMeasurementDuration";
                    loPropertyDescriptor.XsdName = "RATE-DEVIATION-MEASUREMENT-DURATION";
                    loPropertyDescriptor.QualifiedName = "TimeSyncCorrection.rateDeviationMeasurementDuration";
	                loPropertyDescriptor.Description = "Time span used to calculate the rate deviation. Unit: seconds." ;
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }

    }
    #endregion
}
