/*
 * Describes a security event context mapping tied to communication connectors, adding one get-only
 * conditional connector reference collection to the inherited mapping interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventContextMappingCommConnector : 
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextMapping, GalroDorPackage_Element, IIdentifiable, IReferrable, IUploadableDesignElement, IUploadablePackageElement
    {
        new torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnectorRefConditionalCollection CommConnectors { get; }
    }
}
