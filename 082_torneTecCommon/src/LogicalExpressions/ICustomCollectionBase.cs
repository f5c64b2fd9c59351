using System.Runtime.InteropServices;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// Base operations of a custom collection.
    /// </summary>
    [ComVisible(false)]
    public interface ICustomCollectionBase
    {
        /// <summary>
        /// Takes an untyped item, so type checks happen in the implementing collection.
        /// </summary>
        void Add(object newItem);

        void Clear();
    }
}
