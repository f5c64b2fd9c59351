namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanClusterBusOffRecoverys Interface
    /// </summary>
    public partial interface ICanClusterBusOffRecovery : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the BorCounterL1ToL2 String value
        /// </summary>
        string BorCounterL1ToL2
        {
            // This counter is kept as a string, so the type does not enforce an integer range.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BorTimeL1 Float value
        /// </summary>
        double BorTimeL1
        {
            // A double cannot stand for "absent". Each of the following Bor time values and the
            // main function period comes with a Has flag that must be checked first.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the BorTimeL1 optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a BorTimeL1 value, otherwise <c>false</c>.</value>
        bool HasBorTimeL1
        {
            // This flag has a setter, so BorTimeL1 can be marked present or absent apart from its
            // stored value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BorTimeL2 Float value
        /// </summary>
        double BorTimeL2
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether the BorTimeL2 optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a BorTimeL2 value, otherwise <c>false</c>.</value>
        bool HasBorTimeL2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BorTimeTxEnsured Float value
        /// </summary>
        double BorTimeTxEnsured
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether the BorTimeTxEnsured optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a BorTimeTxEnsured value, otherwise <c>false</c>.</value>
        bool HasBorTimeTxEnsured
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MainFunctionPeriod Float value
        /// </summary>
        double MainFunctionPeriod
        {
            // 0 is a valid double here, so a value of 0 does not show that the period is missing.
            // Check HasMainFunctionPeriod for that.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MainFunctionPeriod optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MainFunctionPeriod value, otherwise <c>false</c>.</value>
        bool HasMainFunctionPeriod
        {
            get;
            set;
        }
    }
}
