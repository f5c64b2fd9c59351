/*
 * Holds context properties for security events: get-only collections of context data and of
 * conditional event definition references, and string settings for persistent storage, sensor
 * instance id and severity.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventContextProps : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataCollection ContextDatas { get; }
        /// <summary>
        /// DefaultReportingMode is an enum and so cannot be null, which is why the settable
        /// HasDefaultReportingMode flag sits beside it.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.SecurityEventReportingModeEnum DefaultReportingMode { get; set; }

        System.Boolean HasDefaultReportingMode { get; set; }
        string PersistentStorage { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionRefConditionalCollection SecurityEvents { get; }
        string SensorInstanceId { get; set; }
        string Severity { get; set; }
    }
}
