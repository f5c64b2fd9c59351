using System.Linq;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.MatchRules;
using torneTec.AutosarCompare.Components.RuleBasedMerger.ConditionMatcher;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment.Implementation;

/// <summary>
/// Runs match rules and feeds the matches that result into the alignment builder.
/// </summary>
internal class MatchRuleProcessor: IMatchRuleProcessor, IDisposable
{
    private IAlignmentData Data { get; }
    private IAlignmentBuilder Builder { get; }
    private IKeyProvider KeyProvider { get; }

    public MatchRuleProcessor(IAlignmentData data, IAlignmentBuilder builder, IKeyProvider keyProvider)
    {
        Data = data;
        Builder = builder;
        KeyProvider = keyProvider;
    }

    public void ProcessMatchRules( IRuleSet ruleSet, IAutosarRootComparison rootComparison )
    {
        // Candidates must be collected before any rule runs, since every rule reads from them.
        Data.CollectCandidates(rootComparison);
        foreach (var matchRule in ruleSet.MatchRules)
        {
            // Reports are grouped per rule for as long as the using scope lasts.
            using (MergerEnv.Get<IReportService>().StartObject(matchRule))
            {
                switch (matchRule)
                {
                    case IDirectMatchRule directRule:
                        ProcessDirectRule(directRule);
                        break;
                    case IIndirectMatchRule indirectRule:
                        ProcessIndirectRule(indirectRule);
                        break;
                    default:
                        // Only direct and indirect rules are supported; any other type stops
                        // processing.
                        throw new UnexpectedTypeException( matchRule.GetType() );
                }
            }
        }
    }
    public void AddNewComparison(IComparison comparison)
    {
        Data.AddNewComparison(comparison);
    }

    /// <summary>
    /// Disposes the builder only when it implements IDisposable.
    /// </summary>
    public void Dispose()
    {
        (Builder as IDisposable)?.Dispose();
    }

    /// <summary>
    /// Pairs objects of the rule's type whose identifying keys are equal. Example: left keys A, A,
    /// B and right keys A, B give one potential match, B to B. Right A is skipped because two left
    /// candidates share its key.
    /// </summary>
    private void ProcessDirectRule(IDirectMatchRule alignmentRule)
    {
        // collect candidates
        var leftCandidates = Data.GetDirectCandidates(Side.Left, alignmentRule.TypeName);
        var rightCandidates = Data.GetDirectCandidates(Side.Right, alignmentRule.TypeName);

        // A type missing on either side leaves nothing to pair.
        if (leftCandidates == null || rightCandidates == null)
        {
            // nothing to do.
            return;
        }

        // One key can map to several left candidates. The count check below rejects these
        // duplicates.
        var leftcandidatesUnambigous = new ListDictionary<string, IAutosarObjectComparison>();

        // add left candidates which are unambiguous.
        foreach (var leftCandidate in leftCandidates)
        {
            // Objects whose key cannot be built are never matched by this rule.
            if (KeyProvider.CreateDirectKey(leftCandidate.LeftAutosarObject, alignmentRule.IdentifyingProperties,
                    out var leftKey))
            {
                // Inside a shadow alignment, only candidates whose source is on the left side are
                // accepted.
                if (leftCandidate.IsInShadowAlignment( out var shadowAlignment ))
                {
                    // if we are in a shadow alignment we only allow the left side to be aligned.
                    if ( shadowAlignment.SideOf( shadowAlignment.FindSource(leftCandidate) ) == Side.Left )
                        // add it to the list of unambiguous left candidates
                        leftcandidatesUnambigous.Add(leftKey, leftCandidate);
                }
                else
                {
                    // add it to the list of unambiguous left candidates
                    leftcandidatesUnambigous.Add(leftKey, leftCandidate);
                }
            }
        }

        // go through all right candidates and find unambiguous left candidates.
        // this set of left candidates is then an unambiguous potential match for the right candidate.
        // so we add it as potential match to the alignment builder
        foreach (var rightCandidate in rightCandidates)
        {
            if (KeyProvider.CreateDirectKey( rightCandidate.RightAutosarObject, alignmentRule.IdentifyingProperties,
                    out var rightKey))
            {
                // Exactly one left candidate must share the key; a missing key or a duplicate key
                // skips this right candidate.
                if (leftcandidatesUnambigous[rightKey]?.Count() == 1)
                {
                    // The same left-side shadow rule applies to the right candidate.
                    if ( rightCandidate.IsInShadowAlignment( out var shadowAlignment ) )
                    {
                        // if we are in a shadow alignment we only allow the left side to be aligned.
                        if (shadowAlignment.SideOf(shadowAlignment.FindSource(rightCandidate)) == Side.Left)
                            // left side is the same condition as above.
                            Builder.AddPotentialMatch(leftcandidatesUnambigous[rightKey].First(), rightCandidate);
                    }
                    else
                    {
                        Builder.AddPotentialMatch(leftcandidatesUnambigous[rightKey].First(), rightCandidate);
                    }
                }
            }
        }

        // Runs once per rule, after all potential matches of that rule have been added.
        Builder.BuildAllOneToOneMatches(alignmentRule);
    }

    /// <summary>
    /// Pairs the targets of reference comparisons that satisfy the rule's query.
    /// </summary>
    private void ProcessIndirectRule( IIndirectMatchRule rule )
    {
        // collect candidates.
        var candidates = Data.GetIndirectCandidates();

        foreach (var candidate in candidates)
        {
            // Each candidate is checked with a fresh matcher, so no hit state carries over between
            // candidates.
            var matcher = new ConditionMatcher.ConditionMatcher( candidate );
            rule.Query.Accept( matcher );
            if ( matcher.HasHit )
            {
                // The comparison looked up for each reference target is what gets aligned.
                var left = MergerEnv.Get<IAutosarToComparisonService>().GetComparisonFor(candidate.LeftAutosarObjectRef.TargetAsReferrable);
                var right = MergerEnv.Get<IAutosarToComparisonService>().GetComparisonFor(candidate.RightAutosarObjectRef.TargetAsReferrable);
                Builder.AddPotentialMatch( left, right );
            }
        }

        // Resolves this rule's potential matches into one-to-one alignments.
        Builder.BuildAllOneToOneMatches(rule);
    }
}
