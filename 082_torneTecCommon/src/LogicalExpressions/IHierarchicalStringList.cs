using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A named value with child nodes.
    /// </summary>
    public interface IHierarchicalStringList : ISerializable
    {
        /// <summary>
        /// Child nodes form the hierarchy; an empty list marks a leaf.
        /// </summary>
        List<IHierarchicalStringList> Nodes { get; }

        string Name { get; }

        object Value { get; }

    }
}
