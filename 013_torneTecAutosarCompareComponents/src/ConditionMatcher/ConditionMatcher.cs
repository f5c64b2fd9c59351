using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.Comparator.Comparisons;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using IAutosarComparison = torneTec.AutosarCompare.Components.Comparator.IAutosarReferenceComparison;
using ICollectionComparison = torneTec.AutosarCompare.Components.Comparator.ICollectionComparison;
using Side = torneTec.AutosarCompare.Components.Comparator.Side;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.ConditionMatcher
{
    /// <summary>
    /// Implements the condition interface visitor pattern, i.e. implements a check, if a condition matches to the current diff.
    /// This is normally done by using a condition that either matches the current <see cref="IComparison"/> or does not (see <see cref="HasHit"/>).
    /// </summary>
    public class ConditionMatcher : IConditionVisitor
    {
        #region Bool Conditions

        /// <summary>
        /// Visit the given <see cref="IIsAnyDifferenceCondition"/>. Check, if the current comparison <see cref="Comparison"/> has a difference at all.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsAnyDifferenceCondition condition)
        {
            // Every result other than Equal counts, including orphans and indirect differences.
            HasHit = Comparison.Result != ComparisonResult.Equal;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsCollectionCondition"/>. Check, if the current comparison <see cref="Comparison"/> is a collection comparison (e.g. a list of references).<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsCollectionCondition condition)
        {
            HasHit = Comparison.IsCollection;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsCollectionElementCondition"/>. Check, if the current comparison <see cref="Comparison"/> is a collection element.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsCollectionElementCondition condition)
        {
            HasHit = Comparison.IsCollectionElement;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsIndirectDifferenceCondition"/>. Check, if the current comparison <see cref="Comparison"/> is an indirect difference.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsIndirectDifferenceCondition condition)
        {
            HasHit = Comparison.Result == ComparisonResult.ChildrenDifferent;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsMinorDifferenceCondition"/>. Check, if the current comparison <see cref="Comparison"/> is a minor difference.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsMinorDifferenceCondition condition)
        {
            HasHit = Comparison.IsMinorDifference;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsOrderedCollectionCondition"/>. Check, if the current comparison <see cref="Comparison"/> is an ordered collection.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsOrderedCollectionCondition condition)
        {
            // Only collection comparisons carry IsOrdered. Any other kind of comparison counts as
            // not ordered.
            HasHit = Comparison is ICollectionComparison collection && collection.IsOrdered;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsOrderedCollectionElementCondition"/>. Check, if the parent of the current comparison <see cref="Comparison"/> is an ordered collection.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsOrderedCollectionElementCondition condition)
        {
            // This checks the parent, not the diff itself, so it is true for the elements of an
            // ordered collection. A root diff with no parent misses.
            HasHit = Comparison.Parent is ICollectionComparison collection && collection.IsOrdered;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsOrphanCondition"/>. Check, if the current comparison <see cref="Comparison"/> is orphan in the current <see cref="ISideAbstraction.CurrentSide"/>.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsOrphanCondition condition)
        {
            // Orphan is judged from the current side. Seen from the left, a diff present only on
            // the left (OnlyLeft) is the orphan, and the reverse holds for the right side.
            if (SideAbstraction.CurrentSide == Side.Left)
            {
                HasHit = Comparison.Result == ComparisonResult.OnlyLeft;
            }
            else
            {
                HasHit = Comparison.Result == ComparisonResult.OnlyRight;
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsReferencePropertyCondition"/>. Check, if the current comparison <see cref="Comparison"/> is a reference.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsReferencePropertyCondition condition)
        {
            // A comparison counts as a reference when it implements the reference comparison
            // interface.
            HasHit = Comparison is IAutosarComparison;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsResolvedDifferenceCondition"/>. Check, if the current comparison <see cref="Comparison"/> was solved.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsResolvedDifferenceCondition condition)
        {
            var resolvedDiffsService = MergerEnv.Get<IResolvedDiffsService>();
            resolvedDiffsService.GetResolutionData(Comparison, out var solution, out var solutionData, out var typeName);

            // It is solved AND (it has no possible values for the filter to check OR (it has possible values AND it meets them))
            if (solution != null)
            {
                HasHit = true;

                if (condition.ResolvedBy?.Values.Any() == true)
                {
                    HasHit &= PossibleValueChecker.CheckPossibleValue(typeName, condition.ResolvedBy);
                }

                if (condition.ResolvedWith?.Values.Any() == true)
                {
                    HasHit &= PossibleValueChecker.CheckPossibleValue(solution.GetType().Name, condition.ResolvedWith);
                }

                if (HasHit)
                {
                    // The resolved comparison is remembered only when all filters passed, so
                    // callers can find which diff satisfied this condition.
                    PreviouslySolved = Comparison;
                }
            }
            else
            {
                HasHit = false;
            }

            if (HasHit)
            {
                condition.Hits++;
            }

        }

        /// <summary>
        /// Visit the given <see cref="IIsSatisfyingGlobalQueryCondition"/>. Check, if the current comparison <see cref="Comparison"/> is satisfying a global query: The <see cref="Comparison"/> was satisfied by another query
        /// or calling it would lead to a recursion.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsSatisfyingGlobalQueryCondition condition)
        {
            if (condition.SubQuery != null)
            {
                // The lock guards against a sub query re-entering itself for the same comparison.
                // When the lock cannot be taken, the query is treated as endless and counts as a
                // miss. Disposing the lock releases it even if the sub condition throws.
                using (var sqlocker = MergerEnv.Get<GlobalQueriesLocker>().TryLockSubQuery(condition.SubQuery, Comparison, out var locked))
                {
                    if (locked)
                    {
                        // A fresh matcher keeps the sub query's side state and HasHit separate
                        // from this one, so evaluating it cannot disturb the outer condition in
                        // progress.
                        var matcher = new ConditionMatcher(Comparison);
                        var subQueryCondition = condition.SubQuery.SubQueryCondition;

                        // The outer selected side is injected even when it is null. A warning is
                        // sent, but only once per condition.
                        if (condition.InjectSelectedSide)
                        {
                            if (SelectedSide == null)
                            {
                                var msg = RuleBasedMergerMessages.Warning_InjectSelectedIsNull(condition.ToMessageParameter);
                                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(msg, condition);
                            }
                            matcher.SideAbstraction.SelectedSide = SelectedSide;
                        }

                        subQueryCondition.Accept(matcher);

                        HasHit = matcher.HasHit;

                        // The sub query's selected side is copied back only on a hit, so a missed
                        // sub query never changes the outer selection. A null selected side is
                        // still copied, after a one-time warning.
                        if (HasHit && condition.InheritSelectedSide)
                        {
                            if (matcher.SelectedSide == null)
                            {
                                var msg = RuleBasedMergerMessages.Warning_InheritSelectedIsNull(condition.ToMessageParameter);
                                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(msg, condition);
                            }
                            SideAbstraction.SelectedSide = matcher.SelectedSide;
                        }
                    }
                    else
                    {
                        MergerEnv.Get<IMessageService>().SubmitMessage(RuleBasedMergerMessages.Warning_GlobalQueryEndless(condition.SubQuery.ToMessageParameter));
                        HasHit = false;
                    }
                }
            }
            else
            {
                MergerEnv.Get<IMessageService>().Debug(this, "Invalid SubQuery in condition: '" + condition.NameForMessages + "'");
                HasHit = false;
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsSplittableCondition"/>. Check, if the current comparison <see cref="Comparison"/> is splittable.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsSplittableCondition condition)
        {
            HasHit = false;
            var autosarObject = SideAbstraction.GetCurrentAutosarObject(Comparison);
            var propertyName = SideAbstraction.GetCurrentProperty(Comparison);

            // Without an object or a property name on the current side there is nothing to look
            // up, so the condition stays a miss.
            if (autosarObject != null && !string.IsNullOrWhiteSpace(propertyName))
            {
                // The property descriptor is looked up on the type of the nearest IAutosarObject
                // ancestor of the current side object, since the property named for this diff
                // belongs to that owner.
                var typeDescriptor = autosarObject.GetAncestor<IAutosarObject>()?.GetTypeDescriptor();

                // The property may be declared on a base type, so the lookup walks up the base
                // types. The first declaration found decides the result, and a null IsSplitable
                // counts as not splittable.
                while (typeDescriptor != null)
                {
                    var propertyDescriptor = typeDescriptor.PropertyDescriptors[propertyName];
                    if (propertyDescriptor != null)
                    {
                        HasHit = propertyDescriptor.IsSplitable == true;
                        break;
                    }

                    typeDescriptor = typeDescriptor.BaseTypeDescriptor;
                }
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IIsValueTypeCondition"/>. Check, if the current comparison <see cref="Comparison"/> is a value property.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IIsValueTypeCondition condition)
        {
            HasHit = Comparison is IValueTypeComparison;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The current <see cref="IComparison"/> being checked by the <see cref="ConditionMatcher"/>.
        /// </summary>
        public IComparison Comparison { get; private set; }

        /// <summary>
        /// Was something hit in the current purpose of the visitor (checking if the condition matches or getting a navigation target).
        /// </summary>
        public bool HasHit { get; set; }

        /// <summary>
        /// The side expression's state.
        /// </summary>
        public Side? SelectedSide => SideAbstraction.SelectedSide;

        /// <summary>
        /// This is set by the resolved-difference condition to the last comparison that matched it.
        /// It is not reset between evaluations.
        /// </summary>
        public IComparison PreviouslySolved { get; set; }

        #endregion

        #region Private Properties

        /// <summary>
        /// Abstraction layer for checking the properties of the <see cref="Side"/>s.
        /// </summary>
        private ISideAbstraction SideAbstraction { get; }

        /// <summary>
        /// Checker for possible values.
        /// </summary>
        private IPossibleValueChecker PossibleValueChecker { get; }

        #endregion


        #region Constructors

        /// <summary>
        /// Initialize a new <see cref="ConditionMatcher"/> instance with the given parameters.
        /// </summary>
        /// <param name="sideAbstraction">Abstraction layer for checking the properties of the <see cref="Side"/>s. Cannot be null!</param>
        /// <param name="possibleValueChecker">Checker for possible values. Cannot be null!</param>
        /// <param name="comparison">Initial <see cref="IComparison"/> to check for possible conditions.</param>
        public ConditionMatcher(ISideAbstraction sideAbstraction, IPossibleValueChecker possibleValueChecker, IComparison comparison)
        {
            SideAbstraction = sideAbstraction;
            PossibleValueChecker = possibleValueChecker;
            Comparison = comparison;
        }

        /// <summary>
        /// Initialize a new <see cref="ConditionMatcher"/> instance with the given parameters.
        /// </summary>
        /// <param name="comparison">Initial <see cref="IComparison"/> to check for possible conditions.</param>
        public ConditionMatcher(IComparison comparison)
            : this(new SideAbstraction(), new PossibleValueChecker(), comparison)
        {
        }

        #endregion



        #region General Conditions

        /// <summary>
        /// Visit the given <see cref="IAndCondition"/>. Check all the sub conditions, if they are a match.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IAndCondition condition)
        {
            // Every item overwrites HasHit, and the loop stops at the first miss. An empty item
            // list leaves HasHit as it was before this visit, so the result then depends on
            // whatever was evaluated earlier.
            foreach (var item in condition.Items)
            {
                item.Accept(this);

                if (!HasHit)
                {
                    break;
                }
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="INotCondition"/>. Check the sub condition and negate it.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(INotCondition condition)
        {
            condition.Item.Accept(this);
            // The inner condition sets HasHit, and this flips it. Hits of the inner condition
            // count its own matches, not the negated result.
            HasHit = !HasHit;

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IOrCondition"/>. Check all the sub conditions until one hits.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IOrCondition condition)
        {
            // The loop stops at the first hit, so later items are not evaluated and their Hits
            // counters do not grow. An empty list also leaves the earlier HasHit in place.
            foreach (var item in condition.Items)
            {
                item.Accept(this);

                if (HasHit)
                {
                    break;
                }
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        #endregion

        #region Navigation conditions

        /// <summary>
        /// Visit the given <see cref="IHasDependencyFromCondition"/>. Check all <see cref="IDependency"/>s, that target the current <see cref="Comparison"/> <see cref="IComparison"/>.
        /// Only if there is an registered <see cref="IDependency"/>, checking for sub conditions if the condition hits.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasDependencyFromCondition condition)
        {
            CheckGenericDependencies(condition, (comparison) => MergerEnv.Get<IDependencyManager>().GetDependenciesForTarget(comparison), (data) => data.Source);
        }

        /// <summary>
        /// Visit the given <see cref="IHasDependencyToCondition"/>. Check all <see cref="IDependency"/>s, that are registerd on the <see cref="Comparison"/> <see cref="IComparison"/>.
        /// Only if there is an registered <see cref="IDependency"/>, checking for sub conditions if the condition hits.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasDependencyToCondition condition)
        {
            CheckGenericDependencies(condition, (comparison) => MergerEnv.Get<IDependencyManager>().GetDependenciesForSource(comparison), (data) => data.Target);
        }

        private void CheckGenericDependencies(IGenericDependencyCondition condition, Func<IComparison, IEnumerable<IDependencyData>> getDataForDiff, Func<IDependencyData, IComparison> getNextFromData)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                var dependencyList = getDataForDiff(diff);
                // Dependencies are filtered by rule name only when AccordingTo has values. An
                // empty AccordingTo accepts every dependency.
                bool hasPossibleValues = condition.AccordingTo.Values.Any();

                // Each remaining dependency is mapped to its other end, the source for "from"
                // conditions and the target for "to" conditions, and the result becomes the next
                // navigation step.
                return dependencyList.Where(dependencyData => !hasPossibleValues || PossibleValueChecker.CheckPossibleValue(dependencyData.DependencyRule.Name, condition.AccordingTo))
                                     .Select(dependencyData => getNextFromData(dependencyData))
                                     .ToList();
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasReferenceFromObjectCondition"/>. Navigate to the objects <see cref="IComparison"/> set in the <see cref="IReference.Object"/> of the <see cref="IAutosarObject"/> 
        /// at the current side and checking for sub conditions if an <see cref="IReference"/> was found.
        /// Use the <see cref="IHasReferenceFromObjectCondition.ByProperty"/> to filter additionally the specific <see cref="IReference"/>.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasReferenceFromObjectCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                var autosarObject = SideAbstraction.GetCurrentAutosarObject(diff);
                if (autosarObject != null)
                {
                    var result = new List<IComparison>();

                    var referenceList = GetObjectsReferencing(autosarObject);

                    foreach (var reference in referenceList)
                    {
                        // With no ByProperty values, every referencing object is followed.
                        // Otherwise only references whose role matches are followed.
                        if (!condition.ByProperty.Values.Any() || PossibleValueChecker.CheckPossibleValue(reference.Role, condition.ByProperty))
                        {
                            result.Add(GetComparisonFor(reference.Source));
                        }
                    }

                    return result;
                }

                return null;
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasReferenceFromPropertyCondition"/>. Navigate to the objects <see cref="IComparison"/> set in the <see cref="IReference.Referrer"/> of the <see cref="IAutosarObject"/> 
        /// at the current side and checking for sub conditions if an <see cref="IReference"/> was found.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasReferenceFromPropertyCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                var autosarObject = SideAbstraction.GetCurrentAutosarObject(diff);
                if (autosarObject != null)
                {
                    var result = new List<IComparison>();

                    var referenceList = GetObjectsReferencing(autosarObject);

                    foreach (var reference in referenceList)
                    {
                        // Here the navigation goes to the comparison of the reference itself
                        // rather than its source object, and no role filter applies.
                        result.Add(GetComparisonFor(reference.Reference));
                    }

                    return result;
                }

                return null;
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasReferenceToCondition"/>. Navigate to the objects <see cref="IComparison"/> set in the <see cref="IReference.Referrer"/> of the <see cref="IAutosarObject"/> 
        /// at the current side and checking for sub conditions if an <see cref="IReference"/> was found.
        /// Use the <see cref="IHasReferenceFromObjectCondition.ByProperty"/> to filter additionally the specific <see cref="IReference"/>.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasReferenceToCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                var autosarObject = SideAbstraction.GetCurrentAutosarObject(diff);
                if (autosarObject != null)
                {
                    var result = new List<IComparison>();

                    var referenceList = GetObjectsReferencedFrom(autosarObject);

                    foreach (var reference in referenceList)
                    {
                        // The outgoing references of the current side object are filtered by role
                        // in the same way as incoming ones, and each result is mapped to the
                        // target's comparison.
                        if (!condition.ByProperty.Values.Any() || PossibleValueChecker.CheckPossibleValue(reference.Role, condition.ByProperty))
                        {
                            result.Add(GetComparisonFor(reference.Target));
                        }
                    }
                    return result;
                }

                return null;
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasChildCondition"/>. Navigate to the <see cref="IComparison"/>s children with the current <see cref="ISideAbstraction.CurrentSide"/>
        /// and checking for a match <see cref="IComparison"/> by checking for sub conditions.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasChildCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                var children = diff.Children;
                return children?.ToList();
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasMatchCondition"/>. Navigate to the <see cref="IAutosarObjectComparison.ShadowAlignment"/> of the current <see cref="IComparison"/> <see cref="Comparison"/>
        /// and checking for a match <see cref="IComparison"/> by checking for sub conditions.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasMatchCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                if (diff is IAutosarObjectComparison objectDiff && objectDiff.ShadowAlignment != null)
                {
                    // The match of an object diff is the other source of its shadow alignment.
                    // Diffs without an alignment have no match, which ends navigation from that
                    // point.
                    return new List<IComparison>(1) { objectDiff.ShadowAlignment.OtherSource(objectDiff) };
                }

                return null;
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasParentCondition"/>. Navigate to the <see cref="IComparison.Parent"/> of the current <see cref="IComparison"/> <see cref="Comparison"/>
        /// and checking for a match <see cref="IComparison"/> by checking for sub conditions.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasParentCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                // At the root, Parent is null. The resulting null entry is skipped by the
                // navigation, so the condition simply misses.
                return new List<IComparison>(1) { diff.Parent };
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasSiblingCondition"/>. Navigate to the siblings <see cref="IComparison"/>s of the current <see cref="IComparison"/> <see cref="Comparison"/>
        /// and checking for a match <see cref="IComparison"/> by checking for sub conditions.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasSiblingCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                IEnumerable<IComparison>? siblings = diff.Parent?.Children;
                // The siblings are copied into a new list, so removing the current diff does not
                // touch the parent's own child collection. With no parent, the list is empty.
                var result = new List<IComparison>(siblings ?? Enumerable.Empty<IComparison>());
                result.Remove(diff);

                return result;
            });
        }

        /// <summary>
        /// Visit the given <see cref="IHasTargetCondition"/>. Navigate to the <see cref="IComparison"/> of the current <see cref="IComparison"/> <see cref="Comparison"/>
        /// that is set in the target object of the <see cref="IAutosarObject"/> at the current side
        /// and checking for a match <see cref="IComparison"/> by checking for sub conditions.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IHasTargetCondition condition)
        {
            CheckGenericNavigation(condition, (diff) =>
            {
                var referenceTarget = SideAbstraction.GetCurrentAutosarObjectRef(diff);
                var target = referenceTarget?.TargetAsReferrable;
                // A reference without a resolved target ends navigation here instead of yielding a
                // null comparison.
                if (target == null)
                {
                    return null;
                }

                return new List<IComparison>(1) { GetComparisonFor(target) };
            });
        }

        private IComparison GetComparisonFor(IAutosarObject obj)
        {
            return MergerEnv.Get<IAutosarToComparisonService>().GetComparisonFor(obj);
        }

        private IEnumerable<IReferenceDescription> GetObjectsReferencedFrom(IAutosarObject obj)
        {
            return MergerEnv.Get<IReferenceService>().GetTargetsForSource(obj);
        }

        private IEnumerable<IReferenceDescription> GetObjectsReferencing(IAutosarObject obj)
        {
            return MergerEnv.Get<IReferenceService>().GetSourcesForTarget(obj);
        }

        /// <summary>
        /// Helper for handling generic navigation conditions.
        /// </summary>
        /// <param name="condition">The condition to work with.</param>
        /// <param name="getNextTargets">The function that should be used to get the next targets.</param>
        internal void CheckGenericNavigation(IGenericNavigationCondition condition, Func<IComparison, List<IComparison>?> getNextTargets)
        {
            HasHit = false;
            // The set is filled before a diff is pushed, not when it is popped, so a diff
            // reachable by several paths is queued and checked only once. This is what stops
            // cyclic links, such as references that point back or parent and child, from looping
            // forever. The starting Comparison is not in the set, so navigation can reach it again
            // and check it as a target.
            var processedDiffs = new HashSet<IComparison>(); // To check with what diff were already processed to prevent infinite loops
            // A stack makes the search depth-first. The most recently found diff is checked next,
            // and the search stops at the first diff that satisfies Where, so the order of the
            // returned lists decides which branch is tried first.
            var targetParentDiffs = new Stack<NavigationData>(); // Holds the diffs still to be visited by the search

            // The first step of navigation starts from the current Comparison. A null or empty
            // result means there is nothing to reach, so the condition misses without running
            // Where.
            var diffList = getNextTargets(Comparison);
            if (diffList == null || !diffList.Any())
            {
                return;
            }
            foreach (var diff in diffList)
            {
                // The getNextTargets functions may return null entries, for example a null Parent
                // at the root or an unmapped object from GetComparisonFor. These are skipped here,
                // because CheckGenericNavigationTarget throws on null.
                if (diff != null && !processedDiffs.Contains(diff))
                {
                    processedDiffs.Add(diff);
                    targetParentDiffs.Push(new NavigationData() { Comparison = diff, Depth = 1 });
                }
            }

            while (targetParentDiffs.Count > 0)
            {
                var parentDiff = targetParentDiffs.Pop();

                if (CheckGenericNavigationTarget(parentDiff.Comparison, condition))
                {
                    HasHit = true;
                    break;
                }

                // A condition Depth of zero or less means no limit. Otherwise a diff is expanded
                // only while its own depth is below the limit. For example, with Depth 2, the
                // direct targets (depth 1) are checked and expanded, their targets (depth 2) are
                // checked, and nothing at depth 3 is ever reached.
                if (condition.Depth <= 0 || parentDiff.Depth < condition.Depth)
                {
                    var actualDepth = parentDiff.Depth + 1;
                    var nextDiffList = getNextTargets(parentDiff.Comparison);
                    if (nextDiffList != null)
                    {
                        foreach (var targetDiff in nextDiffList)
                        {
                            if (targetDiff != null && !processedDiffs.Contains(targetDiff))
                            {
                                processedDiffs.Add(targetDiff);
                                targetParentDiffs.Push(new NavigationData() { Comparison = targetDiff, Depth = actualDepth });
                            }
                        }
                    }
                }
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Check a navigation target against a navigation condition.
        /// </summary>
        /// <param name="target">The navigation target to check.</param>
        /// <param name="condition">The navigation condition, the target must fulfill.</param>
        /// <returns>Is the target fulfilling the condition?</returns>
        private bool CheckGenericNavigationTarget(IComparison target, IGenericNavigationCondition condition)
        {
            if (target == null)
            {
                throw new MergerArgumentNullException("target");
            }

            bool hit = true;

            // A navigation condition without Where matches any reachable target, so it amounts to
            // "has at least one such neighbour".
            if (condition.Where != null)
            {
                hit = CheckNavigationWhere(target, condition.Where);
            }

            return hit;
        }

        /// <summary>
        /// Check the <see cref="IGenericNavigationCondition.Where"/> clause of a navigation condition.
        /// </summary>
        /// <param name="target">Target to check.</param>
        /// <param name="where">Where clause to check.</param>
        /// <returns>Is the target fulfilling the where clause?</returns>
        private bool CheckNavigationWhere(IComparison target, ICondition where)
        {
            // Where is evaluated by this same visitor, so Comparison is swapped to the target for
            // the sub condition and restored afterwards. Side state and SelectedSide are not
            // restored, so changes made by side conditions inside Where stay in effect for the
            // caller.
            var tmp = Comparison;
            Comparison = target;
            where.Accept(this);
            Comparison = tmp;

            // This relies on where.Accept always leaving its result in HasHit. The value is read
            // after Comparison has been restored.
            return HasHit;
        }

        private class NavigationData
        {
            public IComparison Comparison { get; set; } = null!;

            public int Depth { get; set; }
        }
        #endregion

        #region Side Conditions
        /// <summary>
        /// Visit the given <see cref="IAtLeastOneSideCondition"/>. Check at least one side if it is a match. Check left side first.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IAtLeastOneSideCondition condition)
        {
            // The left side is tried first, and the right side only if the left misses. On
            // success, CurrentSide is left at the side that matched.
            SideAbstraction.CurrentSide = Side.Left;
            condition.SubCondition.Accept(this);

            if (!HasHit)
            {
                SideAbstraction.CurrentSide = Side.Right;
                condition.SubCondition.Accept(this);
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IAtLeastLeftSideCondition"/>. Check the left side if it is a match.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IAtLeastLeftSideCondition condition)
        {
            SideAbstraction.CurrentSide = Side.Left;
            condition.SubCondition.Accept(this);

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IAtLeastRightSideCondition"/>. Check the right side if it is a match.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IAtLeastRightSideCondition condition)
        {
            SideAbstraction.CurrentSide = Side.Right;
            condition.SubCondition.Accept(this);

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IAtLeastSelectedSideCondition"/>. Check the currently selected side in the current resolver configuration.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IAtLeastSelectedSideCondition condition)
        {
            // Selected-side conditions need a selection made earlier, for example by an exclusive
            // one-side condition or an injected side. Without one they miss and warn once per
            // condition.
            if (SideAbstraction.SelectedSide.HasValue)
            {
                SideAbstraction.CurrentSide = SideAbstraction.SelectedSide.Value;
                condition.SubCondition.Accept(this);
            }
            else
            {
                HasHit = false;
                AppMessage msg = RuleBasedMergerMessages.Warning_NoSelectedSideForCondition(condition.SideEnumAsString.ToMessageParameter(), condition.ToMessageParameter);
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(msg, condition);
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IAtLeastOtherSideCondition"/>. Check the  not selected side in the current resolver configuration.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IAtLeastOtherSideCondition condition)
        {
            if (SideAbstraction.SelectedSide.HasValue)
            {
                // The other side is the inverse of the selected side. CurrentSide changes, but
                // SelectedSide stays as it was.
                SideAbstraction.CurrentSide = SelectedSide.Value.Invert();
                condition.SubCondition.Accept(this);
            }
            else
            {
                HasHit = false;
                AppMessage msg = RuleBasedMergerMessages.Warning_NoSelectedSideForCondition(condition.SideEnumAsString.ToMessageParameter(), condition.ToMessageParameter);
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(msg, condition);
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IExclusiveOneSideCondition"/>. Check that only one side of a diff matches the sub condition exclusively.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IExclusiveOneSideCondition condition)
        {
            // SelectedSide is saved because both sub-checks below overwrite it. It is restored
            // only when neither side or both sides match, so a failed exclusive check leaves the
            // previous selection unchanged.
            var oldSelectedSide = SideAbstraction.SelectedSide;

            SideAbstraction.CurrentSide = Side.Left;
            // SelectedSide is set to the side being tested, so that nested selected-side or
            // other-side conditions in the sub condition see that side as the selection.
            SideAbstraction.SelectedSide = Side.Left;
            condition.SubCondition.Accept(this);
            var leftHit = HasHit;

            SideAbstraction.CurrentSide = Side.Right;
            SideAbstraction.SelectedSide = Side.Right;
            condition.SubCondition.Accept(this);
            var rightHit = HasHit;


            // The condition hits only when exactly one side matched. The winning side becomes
            // SelectedSide, and later conditions and callers can read it through SelectedSide.
            if (leftHit != rightHit)
            {
                HasHit = true;
                SideAbstraction.SelectedSide = leftHit ? Side.Left : Side.Right;
            }
            else
            {
                HasHit = false;
                SideAbstraction.SelectedSide = oldSelectedSide;
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IExclusiveLeftSideCondition"/>. Check the left side for a match exclusively.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IExclusiveLeftSideCondition condition)
        {
            // Exclusive means the sub condition matches on the left and then fails on the right.
            // The right side is evaluated only after a left match, and its result is negated.
            SideAbstraction.CurrentSide = Side.Left;
            condition.SubCondition.Accept(this);

            if (HasHit)
            {
                SideAbstraction.CurrentSide = Side.Right;
                condition.SubCondition.Accept(this);
                HasHit = !HasHit;
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IExclusiveRightSideCondition"/>. Check the right side for a match exclusively.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IExclusiveRightSideCondition condition)
        {
            SideAbstraction.CurrentSide = Side.Right;
            condition.SubCondition.Accept(this);

            if (HasHit)
            {
                SideAbstraction.CurrentSide = Side.Left;
                condition.SubCondition.Accept(this);
                HasHit = !HasHit;
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IExclusiveSelectedSideCondition"/>. Check the selected side in the current resolver configuration for a match exclusively.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IExclusiveSelectedSideCondition condition)
        {
            if (SideAbstraction.SelectedSide.HasValue)
            {
                SideAbstraction.CurrentSide = SideAbstraction.SelectedSide.Value;
                condition.SubCondition.Accept(this);

                if (HasHit)
                {
                    // The selected side must match, and the inverted side must not. The second
                    // evaluation runs only after the first succeeded.
                    SideAbstraction.CurrentSide = SideAbstraction.SelectedSide.Value.Invert();
                    condition.SubCondition.Accept(this);
                    HasHit = !HasHit;
                }
            }
            else
            {
                HasHit = false;
                AppMessage msg = RuleBasedMergerMessages.Warning_NoSelectedSideForCondition(condition.SideEnumAsString.ToMessageParameter(), condition.ToMessageParameter);
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(msg, condition);
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }
        /// <summary>
        /// Visit the given <see cref="IExclusiveOtherSideCondition"/>. Check the not selected side in the current resolver configuration for a match exclusively.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IExclusiveOtherSideCondition condition)
        {
            if (SideAbstraction.SelectedSide.HasValue)
            {
                // This is the mirror of the exclusive selected-side check. The non-selected side
                // must match and the selected side must not.
                SideAbstraction.CurrentSide = SelectedSide.Value.Invert();
                condition.SubCondition.Accept(this);

                if (HasHit)
                {
                    SideAbstraction.CurrentSide = SideAbstraction.SelectedSide.Value;
                    condition.SubCondition.Accept(this);
                    HasHit = !HasHit;
                }
            }
            else
            {
                HasHit = false;
                AppMessage msg = RuleBasedMergerMessages.Warning_NoSelectedSideForCondition(condition.SideEnumAsString.ToMessageParameter(), condition.ToMessageParameter);
                MergerEnv.Get<IMessageService>().SubmitMessageOnlyOnce(msg, condition);
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IBothSidesCondition"/>. Check both sides for the condition.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IBothSidesCondition condition)
        {
            // Both sides must match, and the right side is evaluated only after the left one
            // matched. HasHit holds the right side's result.
            SideAbstraction.CurrentSide = Side.Left;
            condition.SubCondition.Accept(this);

            if (HasHit)
            {
                SideAbstraction.CurrentSide = Side.Right;
                condition.SubCondition.Accept(this);
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="INoneSideCondition"/>. Check both sides for no match of the condition.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(INoneSideCondition condition)
        {
            // None of the sides means a left match ends with a miss straight away. Otherwise the
            // right side must also miss, which shows up as its result negated.
            SideAbstraction.CurrentSide = Side.Left;
            condition.SubCondition.Accept(this);

            if (HasHit)
            {
                HasHit = false;
            }
            else
            {
                SideAbstraction.CurrentSide = Side.Right;
                condition.SubCondition.Accept(this);
                HasHit = !HasHit;
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }
        #endregion

        #region Possible Value Conditions

        /// <summary>
        /// Visit the given <see cref="IWithNameCondition"/>. Check, if the current comparison has any name property, that matches to the given <see cref="IWithNameCondition.PossibleValues"/>.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IWithNameCondition condition)
        {
            // The name, role, and value checks below all read the current side, so they depend on
            // an enclosing side condition having set CurrentSide.
            HasHit = PossibleValueChecker.CheckPossibleValue(SideAbstraction.GetCurrentName(Comparison), condition.PossibleValues);

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IWithRoleCondition"/>. Check, if the current comparison has the right property description path that matches to the given <see cref="IWithRoleCondition.PossibleValues"/>.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IWithRoleCondition condition)
        {
            HasHit = PossibleValueChecker.CheckPossibleValue(SideAbstraction.GetCurrentProperty(Comparison), condition.PossibleValues);

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IWithRootCommentCondition"/>. Check, if any comment of the current root comparison has any text that matches to the given <see cref="IWithRootCommentCondition.PossibleValues"/>. For
        /// such comments the regex settings set in the possible values will be used.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IWithRootCommentCondition condition)
        {
            // The result is cached on the condition object per side, not per comparison, because
            // the root comments come from the root of the comparison tree. It is reused for every
            // diff evaluated with this condition on that side.
            if (condition.TryGetCachedHitResult(SideAbstraction.CurrentSide, out var result))
            {
                HasHit = result;
            }
            else
            {
                var comments = SideAbstraction.GetRootComments(Comparison);
                HasHit = PossibleValueChecker.CheckPossibleValues(comments, condition.PossibleValues);
                condition.SetCachedHitResult(SideAbstraction.CurrentSide, HasHit);
            }

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IWithTypeCondition"/>. Check, if the current comparison belongs to a type that matches to the given <see cref="IWithTypeCondition.PossibleValues"/>.<br/>
        /// This also takes the type inheritance in consideration, for this case not just the exact current type is checked, but all the base types aswell.
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IWithTypeCondition condition)
        {
            HasHit = CheckType(Comparison, condition.PossibleValues);

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Visit the given <see cref="IWithValueCondition"/>. Check, if the current comparisons value matches to the given <see cref="IWithValueCondition.PossibleValues"/>.<br/>
        /// Set the <see cref="HasHit"/> to check, if the condition hits.
        /// </summary>
        /// <param name="condition">The condition to visit.</param>
        public void Visit(IWithValueCondition condition)
        {
            HasHit = PossibleValueChecker.CheckPossibleValue(SideAbstraction.GetCurrentValueString(Comparison), condition.PossibleValues);

            if (HasHit)
            {
                condition.Hits++;
            }
        }

        /// <summary>
        /// Helper for checking a type match.
        /// </summary>
        /// <param name="diff">Diff to check.</param>
        /// <param name="values">Possible values to check.</param>
        /// <returns>Does it match?</returns>
        private bool CheckType(IComparison diff, IPossibleValues values)
        {
            var autosarObject = SideAbstraction.GetCurrentAutosarObject(diff);
            if (autosarObject != null)
            {
                List<string> types = new List<string>();
                // Type names and interface names are collected into one list, and the condition
                // matches if any entry satisfies the possible values.
                CollectInheritedTypesAndInterfaces(autosarObject.GetTypeDescriptor(), ref types);
                return PossibleValueChecker.CheckPossibleValues(types, values);
            }

            return false;
        }

        /// <summary>
        /// Collects all types and interfaces within the hierarchy to match type inheritance. See <see cref="CheckType(IComparison, IPossibleValues)"/>.
        /// </summary>
        /// <param name="type">The type to start for resolution.</param>
        /// <param name="values">A list with all rosolved types and interfaces.</param>
        private void CollectInheritedTypesAndInterfaces(ITypeDescriptor type, ref List<string> values)
        {
            foreach (ITypeDescriptor inter in type.RealizedInterfaceDescriptors)
            {
                // When an interface's Name equals its QualifiedName, the first character is
                // dropped before the name is added. Other interfaces are added with their full
                // qualified name.
                if (inter.Name == inter.QualifiedName)
                {
                    values.Add(inter.QualifiedName.Substring(1));
                }
                else
                {
                    values.Add(inter.QualifiedName);
                }
            }

            // The concrete type is added first, then each base type up to the root, so a type
            // condition naming a base type also matches derived objects.
            while (type != null)
            {
                values.Add(type.QualifiedName);
                type = type.BaseTypeDescriptor;
            }
        }
        #endregion
    }
}
