using System.Collections.Generic;
using System.Collections.Specialized;

namespace torneTec.AutosarCompare.Components.Comparator
{
    /// <summary>
    /// The child comparisons of a comparison, in order; observers are told when children are
    /// added or removed.
    /// </summary>
    public interface IChildCollection : IReadOnlyList<IComparison>, INotifyCollectionChanged
    {
    }
}
