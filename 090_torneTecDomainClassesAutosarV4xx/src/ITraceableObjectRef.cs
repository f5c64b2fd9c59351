/*
 * Reference to an ITraceable that also implements four paragraph mixed-content item interfaces, so
 * it can be placed among those paragraphs' items. Dest and Target give the general view, and the
 * TargetAs properties give one typed view for each concrete traceable kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceableObjectRef : IAutosarObjectRef, IRef, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem
    {
        /// <summary>
        /// Redeclared with new, so the subtype enum and the ITraceable target hide same-named
        /// inherited members.
        /// </summary>
        new V4xx.TraceableSubtypesEnum Dest { get; set; }
        new V4xx.ITraceable Target { get; set; }
        /// <summary>
        /// Fifteen TargetAs properties follow, each typed to one concrete traceable kind: timing
        /// constraints, event triggerings, tables, texts and structured requirements.
        /// </summary>
        V4xx.IAgeConstraint TargetAsAgeConstraint { get; set; }
        V4xx.IArbitraryEventTriggering TargetAsArbitraryEventTriggering { get; set; }
        V4xx.IBurstPatternEventTriggering TargetAsBurstPatternEventTriggering { get; set; }
        V4xx.IConcretePatternEventTriggering TargetAsConcretePatternEventTriggering { get; set; }
        V4xx.IExecutionOrderConstraint TargetAsExecutionOrderConstraint { get; set; }
        V4xx.IExecutionTimeConstraint TargetAsExecutionTimeConstraint { get; set; }
        V4xx.ILatencyTimingConstraint TargetAsLatencyTimingConstraint { get; set; }
        V4xx.IOffsetTimingConstraint TargetAsOffsetTimingConstraint { get; set; }
        V4xx.IPeriodicEventTriggering TargetAsPeriodicEventTriggering { get; set; }
        V4xx.ISporadicEventTriggering TargetAsSporadicEventTriggering { get; set; }
        /// <summary>
        /// Unlike its siblings this one is marked new, so it hides a same-named inherited
        /// TargetAsStructuredReq with this typed one.
        /// </summary>
        new V4xx.IStructuredReq TargetAsStructuredReq { get; set; }
        V4xx.ISynchronizationPointConstraint TargetAsSynchronizationPointConstraint { get; set; }
        V4xx.ISynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint { get; set; }
        V4xx.ITraceableTable TargetAsTraceableTable { get; set; }
        V4xx.ITraceableText TargetAsTraceableText { get; set; }
    }
}
