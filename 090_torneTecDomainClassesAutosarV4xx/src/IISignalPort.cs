/*
 * Models a communication port for signals, with a data filter, a QoS profile reference, first and
 * regular timeouts, and invalid-value handling.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalPort : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, ICommConnectorPort, IHasVariationPoint, ICommunicationConnector_EcuCommPortInstance
    {
        IDataFilter DataFilter { get; set; }
        IDdsCpQosProfileObjectRef DdsQosProfileRef { get; }
        /// <summary>
        /// FirstTimeout and Timeout are doubles and HandleInvalid is an enum, none of which can be
        /// null, so each is paired with a Has flag that marks whether it is set.
        /// </summary>
        double FirstTimeout { get; set; }
        bool HasFirstTimeout { get; set; }
        HandleInvalidEnum HandleInvalid { get; set; }
        bool HasHandleInvalid { get; set; }
        double Timeout { get; set; }
        bool HasTimeout { get; set; }
        IDataFilter CreateDataFilter();
    }
}
