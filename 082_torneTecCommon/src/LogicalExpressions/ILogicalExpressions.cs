/*
 * Declares the serializable, COM-visible list of logical expressions, with the IList members
 * declared again on this interface for the dual COM interface.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A collection of logical expressions.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalExpressions : IList<ILogicalExpression>, ICollection<ILogicalExpression>, IEnumerable<ILogicalExpression>, IEnumerable, ISerializable
    {
        int Count { get; }

        /// <summary>
        /// Takes object rather than int, so the declared signature admits any key type for lookup.
        /// </summary>
        ILogicalExpression Item(object index);

        void Add(ILogicalExpression logicalExpression);

        int IndexOf(ILogicalExpression item);

        void Insert(int index, ILogicalExpression item);

        void RemoveAt(int index);

        void Clear();

        bool Contains(ILogicalExpression item);

        bool Remove(ILogicalExpression item);

        /// <summary>
        /// DISPID_NEWENUM, so COM clients can enumerate the expressions with for each.
        /// </summary>
        [DispId(-4)]
        IEnumerator GetEnumerator();
    }
}
