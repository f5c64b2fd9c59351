/*
 * Walks a condition tree as a visitor and asks the report service to record the hit count of every
 * node it reaches, parent before children. Composite conditions pass the same tracer on to all
 * their Items, navigation conditions to their optional Where filter, and side and negation
 * conditions to their single inner condition; the remaining conditions are leaves and only report
 * themselves. The tracer holds no state besides the service, so the same instance is passed down
 * unchanged to every child.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Tools
{
    public class NumberOfHitsTracer : IConditionVisitor
    {
        /// <summary>
        /// Receives one ReportNumberOfHits call per visited node; it is never replaced after
        /// construction.
        /// </summary>
        private readonly IReportService reportService;

        /// <summary>
        /// The service is stored without a null check, so a null one fails only at the first Visit
        /// call.
        /// </summary>
        public NumberOfHitsTracer(IReportService report)
        {
            this.reportService = report;
        }

        public void Visit(IAndCondition condition)
        {
            // Reporting before the loop gives pre-order: for And(A, B) the order is And, A, B.
            this.reportService.ReportNumberOfHits(condition);

            // Every item is visited even if an earlier one had no hits; nothing here
            // short-circuits.
            foreach (var cur in condition.Items)
            {
                cur.Accept(this);
            }
        }

        /// <summary>
        /// Where is optional; when it is null only the navigation condition itself is reported.
        /// </summary>
        public void Visit(IHasChildCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            // The filter is visited after its owner, with this same tracer.
            condition.Where?.Accept(this);
        }

        public void Visit(IHasDependencyFromCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            // Same pattern as the other navigation conditions: report, then the Where filter if
            // present.
            condition.Where?.Accept(this);
        }

        public void Visit(IHasDependencyToCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            condition.Where?.Accept(this);
        }

        public void Visit(IHasMatchCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            condition.Where?.Accept(this);
        }

        public void Visit(IHasParentCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            condition.Where?.Accept(this);
        }

        public void Visit(IHasReferenceFromObjectCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            // Object and property variants of reference-from are handled identically here.
            condition.Where?.Accept(this);
        }

        public void Visit(IHasReferenceFromPropertyCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            condition.Where?.Accept(this);
        }

        public void Visit(IHasReferenceToCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            condition.Where?.Accept(this);
        }

        public void Visit(IHasSiblingCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            condition.Where?.Accept(this);
        }

        public void Visit(IHasTargetCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);

            // Last of the navigation conditions; the checks below carry no nested condition.
            condition.Where?.Accept(this);
        }

        /// <summary>
        /// Leaf condition: only its own hits are reported, nothing below it is visited.
        /// </summary>
        public void Visit(IIsCollectionCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsCollectionElementCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsAnyDifferenceCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsIndirectDifferenceCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsMinorDifferenceCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        /// <summary>
        /// Name, role, type and value filters are leaves as well.
        /// </summary>
        public void Visit(IWithNameCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        /// <summary>
        /// Ordered-collection checks are leaves, like the plain collection checks above.
        /// </summary>
        public void Visit(IIsOrderedCollectionCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsOrderedCollectionElementCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsOrphanCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsReferencePropertyCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        /// <summary>
        /// Difference-state checks report only themselves.
        /// </summary>
        public void Visit(IIsResolvedDifferenceCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IWithRoleCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IWithRootCommentCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        /// <summary>
        /// Even the global-query condition is treated as a leaf; no inner condition is walked.
        /// </summary>
        public void Visit(IIsSatisfyingGlobalQueryCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsSplittableCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IWithTypeCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IWithValueCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        public void Visit(IIsValueTypeCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
        }

        /// <summary>
        /// Negation has exactly one inner condition, reported after the negation itself.
        /// </summary>
        public void Visit(INotCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            // Item is dereferenced without a null check, so a negation must always carry an inner
            // condition.
            condition.Item.Accept(this);
        }

        /// <summary>
        /// Handled exactly like And: the tracer records structure, not how the operator combines
        /// results.
        /// </summary>
        public void Visit(IOrCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            // All alternatives are visited, in Items order.
            foreach (var cur in condition.Items)
            {
                cur.Accept(this);
            }
        }

        /// <summary>
        /// Side conditions wrap one SubCondition; each of the twelve visits below follows the same
        /// report-then-descend order.
        /// </summary>
        public void Visit(IAtLeastOneSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            // SubCondition is required here; a null value would throw when Accept is called.
            condition.SubCondition.Accept(this);
        }

        public void Visit(IAtLeastLeftSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(IAtLeastRightSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(IAtLeastSelectedSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(IAtLeastOtherSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        /// <summary>
        /// Exclusive variants are traced exactly like the at-least variants above.
        /// </summary>
        public void Visit(IExclusiveOneSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(IExclusiveLeftSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(IExclusiveRightSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(IExclusiveSelectedSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(IExclusiveOtherSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        /// <summary>
        /// Both-sides and none-side conditions close the list and follow the same pattern.
        /// </summary>
        public void Visit(IBothSidesCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            condition.SubCondition.Accept(this);
        }

        public void Visit(INoneSideCondition condition)
        {
            this.reportService.ReportNumberOfHits(condition);
            // Returns after the inner subtree is fully reported, so the whole tree is done when
            // the root Visit returns.
            condition.SubCondition.Accept(this);
        }
    }
}
