/*
 * Decides which unmatched left/right comparison pairs get aligned, and raises events around each
 * step. Callers register candidate pairs through AddPotentialMatch, which records them in two
 * mirrored lists. BuildAllOneToOneMatches then takes only the unambiguous pairs. Each pair is
 * aligned directly when possible, or else becomes a shadow alignment. Shadow alignments are kept
 * in createdAlignments until CloseShadowAlignment or Dispose closes them. Pre-events fire before a
 * pair is aligned and post-events after it, so handlers see both states.
 */
using System;
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using System.Linq;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages.Implementation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment.Implementation
{
    internal class AlignmentBuilder : IAlignmentBuilder, IDisposable
    {
        public class AlignmentEventArgs : EventArgs, IAlignmentEventArgs
        {
            public IMessageable Source { get; internal set; }
            public IComparison ComparisonLeft { get; internal set; }
            public IComparison ComparisonRight { get; internal set; }
        }

        public class ShadowAlignmentEventArgs : EventArgs, IShadowAlignmentEventArgs
        {
            public IShadowAlignment ShadowAlignment { get; internal set; }
        }

        public event EventHandler<IAlignmentEventArgs> PreFoundAlignment;
        public event EventHandler<IAlignmentEventArgs> PostFoundAlignment;
        public event EventHandler<IShadowAlignmentEventArgs> PostFoundShadowAlignment;
        public event EventHandler<IShadowAlignmentEventArgs> PostCloseShadowAlignment;

        /// <summary>
        /// Every shadow alignment created by this builder, kept so that Dispose can close those
        /// still alive.
        /// </summary>
        private readonly List<IShadowAlignment> createdAlignments;
        /// <summary>
        /// Each left comparison maps to every right comparison it was offered with. rightToLeft
        /// holds the same pairs in reverse, so uniqueness can be checked from both sides.
        /// </summary>
        private readonly ListDictionary<IComparison, IComparison> leftToRight;
        private readonly ListDictionary<IComparison, IComparison> rightToLeft;


        #region Ctor

        public AlignmentBuilder()
        {
            createdAlignments = new List<IShadowAlignment>();
            leftToRight = new ListDictionary<IComparison, IComparison>();
            rightToLeft = new ListDictionary<IComparison, IComparison>();
        }

        #endregion Ctor


        #region Public Methods

        /// <summary>
        /// Only an OnlyLeft/OnlyRight pair is recorded. A pair with any other result is dropped
        /// silently, so objects already present on both sides never become candidates.
        /// </summary>
        public void AddPotentialMatch(IComparison left, IComparison right)
        {
            if (left.Result == ComparisonResult.OnlyLeft
                && right.Result == ComparisonResult.OnlyRight)
            {
                leftToRight.Add(left, right);
                rightToLeft.Add(right, left);
            }
        }

        /// <summary>
        /// The pair list is consumed once. Both maps are emptied after the loop, so a later call
        /// sees only matches added after this one.
        /// </summary>
        public void BuildAllOneToOneMatches(IMessageable source)
        {
            foreach (var match in GetOneToOneMatches())
            {
                // first try align left => right (maybe a shadow align in the caseof IAutosarObjectComparison)
                if (match.Item1.CanAlignWith(Side.Left, match.Item2))
                {
                    var eventargs = new AlignmentEventArgs
                    {
                        Source = source,
                        ComparisonLeft = match.Item1,
                        ComparisonRight = match.Item2
                    };
                    // Stays null unless the match sits inside a shadow alignment whose partners
                    // for both comparisons exist. Only then does a second pre/post event pair
                    // describe those partners.
                    AlignmentEventArgs additionalSourceInformation = null;
                    //Check if there is a shadowalignment around the match
                    if (match.Item1.IsInShadowAlignment(out var aliShadowAlignment))
                    {
                        additionalSourceInformation = new AlignmentEventArgs
                        {
                            Source = source,
                            ComparisonLeft = aliShadowAlignment.FindPartner(match.Item1),
                            ComparisonRight = aliShadowAlignment.FindPartner(match.Item2)
                        };
                        // A partial partner pair is discarded, so handlers never receive args with
                        // a null side.
                        if(additionalSourceInformation.ComparisonLeft == null || additionalSourceInformation.ComparisonRight == null)
                        {
                            additionalSourceInformation = null;
                        }
                    }
                    PreFoundAlignment?.Invoke(this, eventargs);
                    if(additionalSourceInformation != null)
                    {
                        PreFoundAlignment?.Invoke(this, additionalSourceInformation);                        
                    }
                    // The alignment happens strictly between the pre and post events. This lets
                    // handlers capture state before and after the change.
                    match.Item1.AlignWith(Side.Left, match.Item2);
                    PostFoundAlignment?.Invoke(this, eventargs);
                    if (additionalSourceInformation != null)
                    {
                        PostFoundAlignment?.Invoke(this, additionalSourceInformation);
                    }
                }

                else
                {
                    TryBuildShadowAlignment(source, match);
                }

            }

            leftToRight.Clear();
            rightToLeft.Clear();
        }

        /// <summary>
        /// Only object comparisons can be shadow aligned, so a non-object pair throws. A pair that
        /// cannot align produces a warning carrying the reason from CanShadowAlignWith, and nothing
        /// else.
        /// </summary>
        private void TryBuildShadowAlignment(IMessageable source, Tuple<IComparison, IComparison> match)
        {
            var left = match.Item1 as IAutosarObjectComparison;
            var right = match.Item2 as IAutosarObjectComparison;
            if (left == null || right == null)
                throw new RuleBasedMergeException("Shadow Alignment matched non-autosar Objects");

            if (left.CanShadowAlignWith(right, out var errorMessage))
            {
                var alignment = left.ShadowAlignWith(right);
                if (alignment == null)
                    throw new RuleBasedMergeException("Creating ShadowAlignment failed.");

                // Recorded before the event fires, so the alignment is closed on Dispose even if a
                // handler throws.
                createdAlignments.Add(alignment);
                PostFoundShadowAlignment?.Invoke(this, new ShadowAlignmentEventArgs { ShadowAlignment = alignment });
                return;
            }

            var msg = RuleBasedMergerMessages.Warning_CannotShadowAlign(source.ToMessageParameter, left.ToMessageParameter(Side.Left), right.ToMessageParameter(Side.Right), errorMessage.ToMessageParameter());
            MergerEnv.Get<IMessageService>().SubmitMessage(msg);
        }

        /// <summary>
        /// Closes the alignment on the given side. For Left, it reports the left source as moved
        /// under the right source's parent, in right-side terms; Right is the mirror case. A null
        /// side closes without any moved-object message, but still raises PostCloseShadowAlignment.
        /// </summary>
        public void CloseShadowAlignment(IShadowAlignment alignment, Side? side)
        {
            alignment.Close(side);

            if (side == Side.Left)
            {
                var msg = RuleBasedMergerMessages.Info_ObjectMoved(
                    Side.Right.ToMessageParamter(),
                    alignment.LeftSource.ToMessageParameter(Side.Right),
                    (alignment.RightSource.Parent).ToMessageParameter(Side.Right)
                );
                MergerEnv.Get<IMessageService>().SubmitMovedObjectMessage(msg);
            }
            else if (side == Side.Right)
            {
                var msg = RuleBasedMergerMessages.Info_ObjectMoved(
                    Side.Left.ToMessageParamter(),
                    alignment.RightSource.ToMessageParameter(Side.Left),
                    (alignment.LeftSource.Parent).ToMessageParameter(Side.Left));
                MergerEnv.Get<IMessageService>().SubmitMovedObjectMessage(msg);
            }

            PostCloseShadowAlignment?.Invoke(this, new ShadowAlignmentEventArgs { ShadowAlignment = alignment });
        }

        public void Dispose()
        {
            // Only alignments still alive are closed, and the null side skips the moved-object
            // message for them.
            foreach (var alignment in createdAlignments.Where(alignment => alignment.IsAlive))
            {
                // don't remove original, thats why we do this on disposing
                CloseShadowAlignment(alignment, null);
            }

            createdAlignments.Clear();
        }

        #endregion Public Methods


        #region Private Methods

        /// <summary>
        /// Yields a pair only when both ends are unique. The left must have exactly one right
        /// candidate, and that right must have exactly one left candidate. For example, L1→{R1}
        /// with R1←{L1} is yielded, but L2→{R2} with R2←{L2,L3} is not. The query is lazy and is
        /// evaluated while BuildAllOneToOneMatches enumerates it.
        /// </summary>
        private IEnumerable<Tuple<IComparison, IComparison>> GetOneToOneMatches()
        {
            return leftToRight.Keys
                .Where(left => leftToRight[left].Count() == 1)
                .Select(left => new { left, right = leftToRight[left].First() })
                .Where(e => rightToLeft[e.right].Count() == 1)
                .Select(e => new Tuple<IComparison, IComparison>(e.left, e.right));
        }


        #endregion Private Methods
    }
}
