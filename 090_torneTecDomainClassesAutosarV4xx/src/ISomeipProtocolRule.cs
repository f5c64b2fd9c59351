/*
 * A SOME/IP protocol rule, held as eight string fields that cover IDs, versions, message type,
 * return code and length verification.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipProtocolRule : IAutosarObject
    {
        #region Properties

        /// <summary>
        /// Every field is a string, including the numeric-looking IDs and versions, so this
        /// interface itself does no parsing or range check.
        /// </summary>
        string ClientId
        {
            get;
            set;
        }

        string LengthVerification
        {
            get;
            set;
        }

        string MajorVersion
        {
            get;
            set;
        }

        string MessageType
        {
            get;
            set;
        }

        string MethodId
        {
            get;
            set;
        }

        string ProtocolVersion
        {
            get;
            set;
        }

        string ReturnCode
        {
            get;
            set;
        }

        string ServiceInterfaceId
        {
            get;
            set;
        }
        #endregion
    }
}
