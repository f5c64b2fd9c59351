namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanCommunicationConnectors Interface
    /// </summary>
    public partial interface ICanCommunicationConnector : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICommunicationConnector, IHasVariationPoint, IAbstractCanCommunicationConnector, IEcuInstance_Connector, IMachineDesign_CommunicationConnector
    {
        /// <summary>
        /// Gets or sets the PncWakeupCanId String value
        /// </summary>
        string PncWakeupCanId
        {
            // All PNC wakeup fields are strings, so ids, masks and the DLC are not range-checked
            // by the type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PncWakeupCanIdExtended String value
        /// </summary>
        string PncWakeupCanIdExtended
        {
            // The extended flag is kept as text rather than a bool, so the type does not limit it
            // to true or false.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PncWakeupCanIdMask String value
        /// </summary>
        string PncWakeupCanIdMask
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PncWakeupDataMask String value
        /// </summary>
        string PncWakeupDataMask
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PncWakeupDlc String value
        /// </summary>
        string PncWakeupDlc
        {
            get;
            set;
        }
    }
}
