namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanControllerConfigurations Interface
    /// </summary>
    public partial interface ICanControllerConfiguration : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAbstractCanCommunicationControllerAttributes, IAbstractCanCommunicationControllerContent_CanControllerAttributes
    {
        /// <summary>
        /// Gets or sets the PropSeg String value
        /// </summary>
        string PropSeg
        {
            // The bit timing segments are strings, so the type does not check that they are
            // numbers or enforce any limits between them.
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
    }
}
