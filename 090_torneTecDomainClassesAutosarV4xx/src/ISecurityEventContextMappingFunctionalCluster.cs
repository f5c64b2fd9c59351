/*
 * Extends the security event context mapping with one settable string, AffectedFunctionalCluster,
 * which names the cluster as plain text rather than as a reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventContextMappingFunctionalCluster : 
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextMapping, GalroDorPackage_Element, IIdentifiable, IReferrable, IUploadableDesignElement, IUploadablePackageElement
    {
        string AffectedFunctionalCluster { get; set; }
    }
}
