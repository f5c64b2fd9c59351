/*
 * Declares a serializable, COM-visible list of condition types. The IList members are declared
 * again on this interface, so the COM dual interface carries them directly and not only through
 * the inherited generic interfaces.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A collection of condition types.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalConditionTypes : IList<ILogicalConditionType>, ICollection<ILogicalConditionType>, IEnumerable<ILogicalConditionType>, IEnumerable, ISerializable
    {
        int Count { get; }

        void Add(ILogicalConditionType type);

        /// <summary>
        /// Takes object rather than int, so the signature admits any kind of key;
        /// ILogicalConditions.Item takes an int instead.
        /// </summary>
        ILogicalConditionType Item(object index);

        int IndexOf(ILogicalConditionType item);

        void Insert(int index, ILogicalConditionType item);

        void RemoveAt(int index);

        void Clear();

        bool Contains(ILogicalConditionType item);

        bool Remove(ILogicalConditionType item);

        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM id, which lets COM clients enumerate the collection
        /// with for each.
        /// </summary>
        [DispId(-4)]
        IEnumerator GetEnumerator();
    }
}
