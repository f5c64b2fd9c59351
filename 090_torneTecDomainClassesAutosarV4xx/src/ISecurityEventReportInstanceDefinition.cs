/*
 * Declares a report instance definition with a get-only list of context type strings and a
 * settable TargetType string; the using directive supplies IList.
 */
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventReportInstanceDefinition : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, 
        torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, 
        torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement, 
        torneTec.DomainClasses.Autosar.V4xx.IIdraleZaElement
    {
        /// <summary>
        /// This list is get-only, so callers change its entries through the list itself instead of
        /// assigning a new list.
        /// </summary>
        System.Collections.Generic.IList<string> ContextTypeLists { get; }
        string TargetType { get; set; }
    }
}
