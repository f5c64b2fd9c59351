using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A serializable list of strings.
    /// </summary>
    public interface IStringList : ISerializable
    {
        /// <summary>
        /// A List&lt;string&gt; is exposed directly, so callers change its contents in place.
        /// </summary>
        List<string> Strings { get; }

    }
}
