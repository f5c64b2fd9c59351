/*
 * Declares an OBD readiness group entry that holds one string property and implements
 * IHasVariationPoint.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventObdReadinessGroup: torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        string EventObdReadinessGroupProperty { get; set; }
    }
}
