/*
 * Declares the serializable, COM-visible list of conditions that belongs to an expression or a
 * condition group. It declares the IList members again on this interface for the dual COM
 * interface and adds moving a condition up or down.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A collection of conditions.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalConditions : IList<ILogicalCondition>, ICollection<ILogicalCondition>, IEnumerable<ILogicalCondition>, IEnumerable, ISerializable
    {
        int Count { get; }

        void Add(ILogicalCondition logicalCondition);

        ILogicalCondition Item(int index);

        /// <summary>
        /// MoveUp and MoveDown take the condition itself rather than an index; ILogicalCondition
        /// also declares parameterless MoveUp and MoveDown.
        /// </summary>
        void MoveUp(ILogicalCondition logicalCondition);

        void MoveDown(ILogicalCondition logicalCondition);

        int IndexOf(ILogicalCondition item);

        void Insert(int index, ILogicalCondition item);

        void RemoveAt(int index);

        void Clear();

        bool Contains(ILogicalCondition item);

        bool Remove(ILogicalCondition item);

        /// <summary>
        /// DISPID_NEWENUM, so COM clients can enumerate the conditions with for each.
        /// </summary>
        [DispId(-4)]
        IEnumerator GetEnumerator();
    }
}
