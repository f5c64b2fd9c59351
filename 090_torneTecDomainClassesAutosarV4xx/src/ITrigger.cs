/*
 * Trigger with an implementation policy enum and its companion HasSwImplPolicy flag, plus an
 * IMultidimensionalTime TriggerPeriod that CreateTriggerPeriod can supply.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITrigger : IIdentifiable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {
        V4xx.SwImplPolicyEnum SwImplPolicy { get; set; }
        bool HasSwImplPolicy { get; set; }
        V4xx.IMultidimensionalTime TriggerPeriod { get; set; }
        V4xx.IMultidimensionalTime CreateTriggerPeriod();
    }
}
