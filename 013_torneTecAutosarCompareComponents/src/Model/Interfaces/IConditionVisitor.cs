/*
 * Visitor over the concrete condition types, with one Visit overload each. Overloads are chosen by
 * static type, so each condition's Accept must pass itself typed as its own interface. The
 * ConditionMatcher the match rule processor runs against each indirect candidate is one such
 * visitor, and a new condition type needs an overload here and in every visitor.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

public interface IConditionVisitor
{
    /// <summary>
    /// Logical composites (And here, Not and Or further down) hand their children to the visitor,
    /// which decides how to recurse and combine results.
    /// </summary>
    void Visit(IAndCondition condition);
    /// <summary>
    /// Has... overloads relate the visited comparison to others, such as children, parents,
    /// siblings, references or dependencies.
    /// </summary>
    void Visit(IHasChildCondition condition);
    void Visit(IHasDependencyFromCondition condition);
    void Visit(IHasDependencyToCondition condition);
    void Visit(IHasMatchCondition condition);
    void Visit(IHasParentCondition condition);
    void Visit(IHasReferenceFromObjectCondition condition);
    void Visit(IHasReferenceFromPropertyCondition condition);
    void Visit(IHasReferenceToCondition condition);
    void Visit(IHasSiblingCondition condition);
    void Visit(IHasTargetCondition condition);
    /// <summary>
    /// Is... and With... overloads test the visited comparison itself; IWithRootCommentCondition
    /// also carries a per-side result cache.
    /// </summary>
    void Visit(IIsCollectionCondition condition);
    void Visit(IIsCollectionElementCondition condition);
    void Visit(IIsAnyDifferenceCondition condition);
    void Visit(IIsIndirectDifferenceCondition condition);
    void Visit(IIsMinorDifferenceCondition condition);
    void Visit(IWithNameCondition condition);
    void Visit(IIsOrderedCollectionCondition condition);
    void Visit(IIsOrderedCollectionElementCondition condition);
    void Visit(IIsOrphanCondition condition);
    void Visit(IIsReferencePropertyCondition condition);
    void Visit(IIsResolvedDifferenceCondition condition);
    void Visit(IWithRoleCondition condition);
    void Visit(IWithRootCommentCondition condition);
    /// <summary>
    /// The sub-query holds an ICondition, so handling this overload means dispatching Accept again
    /// on that nested condition.
    /// </summary>
    void Visit(IIsSatisfyingGlobalQueryCondition condition);
    void Visit(IIsSplittableCondition condition);
    void Visit(IWithTypeCondition condition);
    void Visit(IWithValueCondition condition);
    void Visit(IIsValueTypeCondition condition);
    void Visit(INotCondition condition);
    void Visit(IOrCondition condition);
    /// <summary>
    /// Side conditions come in four families: at least, exclusive, both and none. The at-least and
    /// exclusive families each cover one, left, right, selected and other side.
    /// </summary>
    void Visit(IAtLeastOneSideCondition condition);
    void Visit(IAtLeastLeftSideCondition condition);
    void Visit(IAtLeastRightSideCondition condition);
    void Visit(IAtLeastSelectedSideCondition condition);
    void Visit(IAtLeastOtherSideCondition condition);
    void Visit(IExclusiveOneSideCondition condition);
    void Visit(IExclusiveLeftSideCondition condition);
    void Visit(IExclusiveRightSideCondition condition);
    void Visit(IExclusiveSelectedSideCondition condition);
    void Visit(IExclusiveOtherSideCondition condition);
    void Visit(IBothSidesCondition condition);
    void Visit(INoneSideCondition condition);
}
