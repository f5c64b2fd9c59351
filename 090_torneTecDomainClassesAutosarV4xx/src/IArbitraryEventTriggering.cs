/*
 * Models an arbitrary event triggering timing constraint holding lists of minimum and maximum
 * distances and confidence intervals; all three are get-only collections that callers fill in
 * place.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArbitraryEventTriggering : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITraceable, ITimingConstraint, IHasVariationPoint, IEventTriggeringConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        IMultidimensionalTimeCollection MinimumDistances { get; }

        IMultidimensionalTimeCollection MaximumDistances { get; }

        IConfidenceIntervalCollection ConfidenceIntervals { get; }
    }
}
