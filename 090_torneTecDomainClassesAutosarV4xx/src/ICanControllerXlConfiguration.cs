namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanControllerXlConfigurations Interface
    /// </summary>
    public partial interface ICanControllerXlConfiguration : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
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
        /// Gets or sets the PropSeg String value
        /// </summary>
        string PropSeg
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PwmL String value
        /// </summary>
        string PwmL
        {
            // The PWM fields PwmL, PwmO and PwmS are strings, so their numeric limits are not
            // enforced by the type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PwmO String value
        /// </summary>
        string PwmO
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PwmS String value
        /// </summary>
        string PwmS
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SspOffset String value
        /// </summary>
        string SspOffset
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SyncJumpWidth String value
        /// </summary>
        string SyncJumpWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TimeSeg1 String value
        /// </summary>
        string TimeSeg1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TimeSeg2 String value
        /// </summary>
        string TimeSeg2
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
