namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanControllerConfigurationRequirements Interface
    /// </summary>
    public partial interface ICanControllerConfigurationRequirements : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAbstractCanCommunicationControllerAttributes, IAbstractCanCommunicationControllerContent_CanControllerAttributes
    {
        /// <summary>
        /// Gets or sets the MaxNumberOfTimeQuantaPerBit String value
        /// </summary>
        string MaxNumberOfTimeQuantaPerBit
        {
            // The min and max time-quanta counts are strings. Nothing in the type keeps min at or
            // below max.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxSamplePoint Float value
        /// </summary>
        double MaxSamplePoint
        {
            // This is a double with a separate HasMaxSamplePoint flag, because 0 cannot mark the
            // value as absent.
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
            // The sync jump width limits here are doubles, although ICanControllerConfiguration
            // holds SyncJumpWidth as a string.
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
            // Check HasMinSamplePoint before comparing this value against MaxSamplePoint.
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
    }
}
