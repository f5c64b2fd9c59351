/*
 * Declares a report instance value with an Id string, get-only conditional references to context
 * data elements, and two object references: a get-only FlatObjectRef and a settable ObjectIref.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventReportInstanceValue : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, 
        torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, 
        torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement, 
        torneTec.DomainClasses.Autosar.V4xx.IIdraleZaElement
    {
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataElementRefConditionalCollection ContextDataElementIdentifications { get; }

        torneTec.DomainClasses.Autosar.V4xx.IReferrableObjectRef FlatObjectRef { get; }

        string Id { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.IAnyInstanceRef ObjectIref { get; set; }

        /// <summary>
        /// Returns the IAnyInstanceRef type that ObjectIref takes. FlatObjectRef has no factory
        /// because it is get-only.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.IAnyInstanceRef CreateObjectIref();
    }
}
