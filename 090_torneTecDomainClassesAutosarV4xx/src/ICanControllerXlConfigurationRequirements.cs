namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanControllerXlConfigurationRequirements Interface
    /// </summary>
    public partial interface ICanControllerXlConfigurationRequirements : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the ErrorSignalingEnabled String value
        /// </summary>
        string ErrorSignalingEnabled
        {
            // This flag is kept as a string rather than a bool, so the type does not limit it to
            // true or false.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxNumberOfTimeQuantaPerBit String value
        /// </summary>
        string MaxNumberOfTimeQuantaPerBit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxPwmL String value
        /// </summary>
        string MaxPwmL
        {
            // The PWM max bounds are strings. Nothing in the type keeps each Min PWM value at or
            // below its Max.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxPwmO String value
        /// </summary>
        string MaxPwmO
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxPwmS String value
        /// </summary>
        string MaxPwmS
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxSamplePoint Float value
        /// </summary>
        double MaxSamplePoint
        {
            // This double bound is paired with HasMaxSamplePoint, because 0 cannot mark the bound
            // as absent.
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
            // Check HasMaxTrcvDelayCompensationOffset before using this value as a limit.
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
        /// Gets or sets the MinPwmL String value
        /// </summary>
        string MinPwmL
        {
            // The PWM min bounds are strings. Nothing in the type checks them against the Max
            // values.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinPwmO String value
        /// </summary>
        string MinPwmO
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinPwmS String value
        /// </summary>
        string MinPwmS
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinSamplePoint Float value
        /// </summary>
        double MinSamplePoint
        {
            // Check HasMinSamplePoint before comparing this value with MaxSamplePoint.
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
            // Check HasMinTrcvDelayCompensationOffset before using this value as a limit.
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
        /// Gets or sets the TrcvPwmModeEnabled String value
        /// </summary>
        string TrcvPwmModeEnabled
        {
            // The PWM mode flag is kept as text rather than a bool, so the type does not limit it
            // to true or false.
            get;
            set;
        }
    }
}
