namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanControllerFdConfigurationRequirements Interface
    /// </summary>
    public partial interface ICanControllerFdConfigurationRequirements : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the MaxNumberOfTimeQuantaPerBit String value
        /// </summary>
        string MaxNumberOfTimeQuantaPerBit
        {
            // The time-quanta bounds are strings. Nothing in the type keeps min at or below max.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxSamplePoint Float value
        /// </summary>
        double MaxSamplePoint
        {
            // Each double bound in this interface has a matching Has flag, because 0 cannot mark a
            // bound as absent.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MaxSamplePoint optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MaxSamplePoint value, otherwise <c>false</c>.</value>
        bool HasMaxSamplePoint
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxSyncJumpWidth Float value
        /// </summary>
        double MaxSyncJumpWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MaxSyncJumpWidth optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MaxSyncJumpWidth value, otherwise <c>false</c>.</value>
        bool HasMaxSyncJumpWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxTrcvDelayCompensationOffset Float value
        /// </summary>
        double MaxTrcvDelayCompensationOffset
        {
            // Check HasMaxTrcvDelayCompensationOffset before treating this value as an upper
            // limit.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MaxTrcvDelayCompensationOffset optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MaxTrcvDelayCompensationOffset value, otherwise <c>false</c>.</value>
        bool HasMaxTrcvDelayCompensationOffset
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinNumberOfTimeQuantaPerBit String value
        /// </summary>
        string MinNumberOfTimeQuantaPerBit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinSamplePoint Float value
        /// </summary>
        double MinSamplePoint
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MinSamplePoint optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MinSamplePoint value, otherwise <c>false</c>.</value>
        bool HasMinSamplePoint
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinSyncJumpWidth Float value
        /// </summary>
        double MinSyncJumpWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MinSyncJumpWidth optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MinSyncJumpWidth value, otherwise <c>false</c>.</value>
        bool HasMinSyncJumpWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinTrcvDelayCompensationOffset Float value
        /// </summary>
        double MinTrcvDelayCompensationOffset
        {
            // Check HasMinTrcvDelayCompensationOffset before treating this value as a lower limit.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MinTrcvDelayCompensationOffset optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MinTrcvDelayCompensationOffset value, otherwise <c>false</c>.</value>
        bool HasMinTrcvDelayCompensationOffset
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PaddingValue String value
        /// </summary>
        string PaddingValue
        {
            // The padding value is text, so the type does not check its range.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TxBitRateSwitch String value
        /// </summary>
        string TxBitRateSwitch
        {
            // The bit rate switch is kept as text rather than a bool, so the type does not limit
            // it to true or false.
            get;
            set;
        }
    }
}
