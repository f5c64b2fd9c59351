/*
 * Holds data communication settings for a software cluster resource: a consistency policy and a
 * send indication, each an enum with a presence flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDataComProps : IAutosarObject, System.IComparable, IXmlFormat, ICpSoftwareClusterCommunicationResourceProps, ICpSoftwareClusterCommunicationResource_CommunicationResourceProps
    {
        DataConsistencyPolicyEnum DataConsistencyPolicy
        {
          get;
          set;
        }

        /// <summary>
        /// Enums cannot be null, so this flag is the declared way to tell whether
        /// DataConsistencyPolicy is set.
        /// </summary>
        bool HasDataConsistencyPolicy
        {
          get;
          set;
        }

        SendIndicationEnum SendIndication
        {
          get;
          set;
        }

        bool HasSendIndication
        {
          get;
          set;
        }

    } // IDataComProps
} // torneTec.DomainClasses.Autosar V4xx
