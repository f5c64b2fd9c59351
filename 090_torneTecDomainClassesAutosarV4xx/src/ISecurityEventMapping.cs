/*
 * Maps a security event definition to a process and to a reporting port. It holds an Id string,
 * get-only references to the event definition and to the process, and a settable instance
 * reference to an RPort prototype in an executable. Unlike the definition interfaces, it extends
 * IUploadableDeploymentElement.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, 
        torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, 
        torneTec.DomainClasses.Autosar.V4xx.IUploadableDeploymentElement
    {
        string Id { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.IProcessObjectRef ProcessRef { get; }

        torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeInExecutableInstanceRef ReportingPortPrototypeIref { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionObjectRef SecurityEventRef { get; }

        /// <summary>
        /// Returns the same instance reference type that ReportingPortPrototypeIref takes; the two
        /// get-only references have no factory.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeInExecutableInstanceRef CreateReportingPortPrototypeIref();
    }
}
