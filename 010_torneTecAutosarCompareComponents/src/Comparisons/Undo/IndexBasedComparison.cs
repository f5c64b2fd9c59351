using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Core.Collections;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo
{
    /// <summary>
    /// Remembers a comparison by its index path below a root comparison, so undo steps find it
    /// again after the comparison tree was rebuilt.
    /// </summary>
    public class IndexBasedComparison : IndexBasedItem<IComparison>
    {
        public IndexBasedComparison(IComparison root, IComparison item) : base(root, item)
        {
        }

        public IndexBasedComparison(IComparison root, IEnumerable<int> path) : base(root, path)
        {
        }

        protected override IComparison GetParent(IComparison child) => child.Parent;

        protected override IList<IComparison> GetChildren(IComparison parent) => parent.Children.ToList();
    }
}
