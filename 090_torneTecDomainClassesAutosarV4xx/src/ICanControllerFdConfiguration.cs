namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanControllerFdConfigurations Interface
    /// </summary>
    public partial interface ICanControllerFdConfiguration : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the PaddingValue String value
        /// </summary>
        string PaddingValue
        {
            // The padding value is text, so the byte range is not enforced by the type.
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
        /// Gets or sets the SspOffset String value
        /// </summary>
        string SspOffset
        {
            // The SSP offset and timing segments are strings without numeric validation in the
            // type.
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
        /// Gets or sets the TrcvDelayCompensationOffset Float value
        /// </summary>
        double TrcvDelayCompensationOffset
        {
            // This offset is the only double here and has its own Has flag, so check
            // HasTrcvDelayCompensationOffset before using it.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the TrcvDelayCompensationOffset optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a TrcvDelayCompensationOffset value, otherwise <c>false</c>.</value>
        bool HasTrcvDelayCompensationOffset
        {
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
