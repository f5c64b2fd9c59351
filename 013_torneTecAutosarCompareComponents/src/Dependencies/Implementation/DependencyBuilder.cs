/*
 * For each dependency rule, BuildDependencyGraph runs the rule's query over every live orphan
 * comparison and follows each hit's references on its own side. Each referenced orphan it finds is
 * handed to the dependency manager as a DependencyData pair.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies.Implementation
{
    /// <summary>
    /// Builds the dependencies of the rule set's dependency definitions. An orphan (an object that
    /// exists on one side only) that meets a definition's query depends on the orphans of the same
    /// side that its object references; DestToSource turns the pair round.
    /// </summary>
    internal class DependencyBuilder
    {
        public void BuildDependencyGraph(IComparison root, IRuleSet ruleSet)
        {
            // The rules are read into a list once, so the emptiness check and the loop see the
            // same rules; with no rules the comparison tree is not walked at all.
            var dependencies = ruleSet.Dependencies.ToList();
            if (!dependencies.Any())
            {
                return;
            }

            // The orphan list is built once, before any dependency is added, and is reused
            // unchanged for every rule.
            var orphans = root.DescendantsAndSelf.OfType<IAutosarObjectComparison>().Where(c => c.IsAlive && c.IsOrphan).ToList();
            foreach (IDependency rule in dependencies)
            {
                foreach (var orphan in orphans)
                {
                    // A new matcher is made for each orphan and rule, because HasHit holds the
                    // result of a single query visit.
                    var matcher = new ConditionMatcher.ConditionMatcher(orphan);
                    rule.Query.Accept(matcher);
                    if (!matcher.HasHit)
                    {
                        continue;
                    }

                    // A non-null left object selects Left; otherwise the right side is used.
                    var side = orphan.LeftAutosarObject != null ? Side.Left : Side.Right;
                    var autosarObject = side == Side.Left ? orphan.LeftAutosarObject : orphan.RightAutosarObject;
                    foreach (IReferenceDescription reference in MergerEnv.Get<IReferenceService>().GetTargetsForSource(autosarObject).ToList())
                    {
                        var referenced = MergerEnv.Get<IAutosarToComparisonService>().GetComparisonFor(reference.Target);
                        // This skips targets with no comparison, self-references, targets that are
                        // not orphans, and orphans on the other side, such as a right-only object
                        // referenced by a left orphan.
                        if (referenced == null || referenced == orphan || !referenced.IsOrphan
                            || (side == Side.Left ? referenced.LeftAutosarObject : referenced.RightAutosarObject) == null)
                        {
                            continue;
                        }

                        // SourceToDestination makes the matched orphan the source and the
                        // referenced one the target; any other direction swaps the two.
                        MergerEnv.Get<IDependencyManager>().AddDependency(rule.Direction == DependencyDirection.SourceToDestination
                            ? new DependencyData(rule, orphan, referenced)
                            : new DependencyData(rule, referenced, orphan));
                    }
                }
            }
        }

        private class DependencyData : IDependencyData
        {
            public DependencyData(IDependency rule, IAutosarObjectComparison source, IAutosarObjectComparison target)
            {
                DependencyRule = rule;
                Source = source;
                Target = target;
            }

            public IDependency DependencyRule { get; }

            public IAutosarObjectComparison Target { get; }

            public IAutosarObjectComparison Source { get; }
        }
    }
}
