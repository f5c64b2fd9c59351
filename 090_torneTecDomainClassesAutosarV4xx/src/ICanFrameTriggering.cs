namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanFrameTriggerings Interface
    /// </summary>
    public partial interface ICanFrameTriggering : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IFrameTriggering, IHasVariationPoint, IPhysicalChannel_FrameTriggering
    {
        /// <summary>
        /// Gets the AbsolutelyScheduledTimings collection object which is associated
        /// </summary>
        ITtcanAbsolutelyScheduledTimingCollection AbsolutelyScheduledTimings
        {
            // This collection is get-only. Timings are added through the returned collection.
            get;
        }

        /// <summary>
        /// Gets or sets the CanAddressingMode Enum value
        /// </summary>
        CanAddressingModeType CanAddressingMode
        {
            // A value-type enum cannot show that it is missing. Check HasCanAddressingMode first.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the CanAddressingMode optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a CanAddressingMode value, otherwise <c>false</c>.</value>
        bool HasCanAddressingMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CanFdFrameSupport String value
        /// </summary>
        string CanFdFrameSupport
        {
            // CAN FD support is kept as a string, so the type does not limit it to true or false.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CanFrameRxBehavior Enum value
        /// </summary>
        CanFrameRxBehaviorEnum CanFrameRxBehavior
        {
            // Check HasCanFrameRxBehavior before trusting this enum, because an enum cannot mark
            // itself as absent.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the CanFrameRxBehavior optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a CanFrameRxBehavior value, otherwise <c>false</c>.</value>
        bool HasCanFrameRxBehavior
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CanFrameTxBehavior Enum value
        /// </summary>
        CanFrameTxBehaviorEnum CanFrameTxBehavior
        {
            // Check HasCanFrameTxBehavior before trusting this enum, because an enum cannot mark
            // itself as absent.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the CanFrameTxBehavior optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a CanFrameTxBehavior value, otherwise <c>false</c>.</value>
        bool HasCanFrameTxBehavior
        {
            get;
            set;
        }

        /// <summary>
        /// This property can be set to an existing props object or filled by
        /// CreateCanXlFrameTriggeringProps.
        /// </summary>
        ICanXlFrameTriggeringProps CanXlFrameTriggeringProps
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Identifier String value
        /// </summary>
        string Identifier
        {
            // The CAN identifier is text, so the type does not check its width or numeric range.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the J1939Requestable String value
        /// </summary>
        string J1939Requestable
        {
            // This flag is kept as a string rather than a bool, so the type does not limit it to
            // true or false.
            get;
            set;
        }

        /// <summary>
        /// This property can be set to an existing range or filled by CreateRxIdentifierRange.
        /// </summary>
        IRxIdentifierRange RxIdentifierRange
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RxMask String value
        /// </summary>
        string RxMask
        {
            // RxMask and TxMask are strings, so the type does not check them as numbers.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TxMask String value
        /// </summary>
        string TxMask
        {
            get;
            set;
        }

        /// <summary>
        /// This builds a new XL props object for CanXlFrameTriggeringProps.
        /// </summary>
        ICanXlFrameTriggeringProps CreateCanXlFrameTriggeringProps();

        /// <summary>
        /// This builds a new identifier range object for RxIdentifierRange.
        /// </summary>
        IRxIdentifierRange CreateRxIdentifierRange();
    }
}
