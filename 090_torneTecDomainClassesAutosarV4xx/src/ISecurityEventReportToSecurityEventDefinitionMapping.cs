/*
 * Links a reported security event, located through a settable port-in-composition instance
 * reference, to a security event definition held by a get-only reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventReportToSecurityEventDefinitionMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, 
        torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, 
        torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement
    {
        torneTec.DomainClasses.Autosar.V4xx.IRPortInCompositionInstanceRef ReportedSecurityEventIref { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionObjectRef SecurityEventDefinitionRef { get; }

        /// <summary>
        /// Returns the type that ReportedSecurityEventIref takes; the get-only definition reference
        /// has no factory.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.IRPortInCompositionInstanceRef CreateReportedSecurityEventIref();
    }
}
