using torneTec.AutosarCompare.Core.Exceptions;

namespace torneTec.AutosarCompare.Core.Collections
{
    /// <summary>
    /// Keeps alignments free of crossings: once a new pair is added, every pair left of it on the
    /// left side must also lie left of it on the right side.
    /// </summary>
    public class OrderedAlignments<T> : Alignments<T>
    {
        private GetCollection getLeftCollection;
        private GetCollection getRightCollection;

        /// <summary>
        /// Called each time alignments change, so index checks use the lists' current contents.
        /// </summary>
        public delegate IList<T> GetCollection();

        public OrderedAlignments(GetCollection getLeftCollection, GetCollection getRightCollection)
        {
            this.getLeftCollection = getLeftCollection;
            this.getRightCollection = getRightCollection;
        }

        protected override void RemoveConflictingAlignments(Alignment<T> newAlignment)
        {
            base.RemoveConflictingAlignments(newAlignment);

            // A one-sided alignment adds no ordering constraint, so only the base conflict removal
            // applies.
            if (newAlignment.Left == null || newAlignment.Right == null)
            {
                return;
            }

            var leftList = getLeftCollection();
            var rightList = getRightCollection();

            // The new alignment is added so its position among the others, sorted by left index,
            // can be found.
            var ordered = GetAll().Append(newAlignment)
                .Where(o => o.Left != null)
                .OrderBy(o => GetIndex(leftList, o.Left, o))
                .ToList();

            var curIndex = ordered.IndexOf(newAlignment);

            var newRightIndex = GetIndex(rightList, newAlignment.Right, newAlignment);

            // Backwards
            for (var i = curIndex - 1; i >= 0; i--)
            {
                var prev = ordered[i];

                if(prev.Right == null)
                    continue;

                // We move our custom cursor until we found a valid predecessor -
                // if the predecessor of the new alignment we are checking currently
                // is found to be fully valid (top-to-bottom) we break at once.
                // Otherwise it has a conflicting right, so we need to remove it.
                var prevRightIndex = GetIndex(rightList, prev.Right, prev);

                if (prevRightIndex < newRightIndex)
                {
                    break;
                }

                Remove(prev.Left, prev.Right);
            }

            // Forwards
            for (var i = curIndex + 1; i < ordered.Count; i++)
            {
                var next = ordered[i];

                if(next.Right == null)
                    continue;

                // We move our custom cursor until we found a valid successor which is
                // valid from the top. See backwards comments.
                var nextRightIndex = GetIndex(rightList, next.Right, next);

                if (nextRightIndex > newRightIndex)
                {
                    break;
                }

                Remove(next.Left, next.Right);
            }
        }

        /// <summary>
        /// Throws when an aligned item is missing from its list, since no order can be set for it.
        /// </summary>
        private static int GetIndex(IList<T> collection, T item, Alignment<T> alignment)
        {
            var index = collection.IndexOf(item);
            if (index == -1)
            {
                throw new InvalidAlignmentException<T>(alignment);
            }

            return index;
        }
    }
}
