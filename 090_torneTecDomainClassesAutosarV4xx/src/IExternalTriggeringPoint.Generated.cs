/*
 * Declares a triggering point that holds a settable ident and trigger instance reference.
 * CreateIdent takes an optional short name, while CreateTriggerIref takes none.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExternalTriggeringPoint: torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        IExternalTriggeringPointIdent Ident { get; set; }
        IExternalTriggeringPoint_TriggerIref TriggerIref { get; set; }

        IExternalTriggeringPointIdent CreateIdent(string shortName = null);
        IExternalTriggeringPoint_TriggerIref CreateTriggerIref();
    }
}
