/*
 * Describes a response-on-event trigger that fires on DTC changes, filtered by a status mask.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticDtcChangeTrigger : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDiagnosticResponseOnEventTrigger, IDiagnosticResponseOnEvent_Event
    {
        /// <summary>
        /// Typed as string, so this interface enforces no numeric format or range for the mask.
        /// </summary>
        string DtcStatusMask {
            get;
            set;
        }
    }
}
