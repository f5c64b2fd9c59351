/*
 * Declares a named, serializable and cloneable expression whose conditions live in
 * LogicalConditions, with Custom, Modified and Readonly flags.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A named logical expression built of conditions.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalExpression : ISerializable, ICloneable
    {
        bool Custom { get; set; }

        bool Modified { get; set; }

        bool Readonly { get; set; }

        string Name { get; set; }

        ILogicalConditions LogicalConditions { get; }

        /// <summary>
        /// Returns a bool, whereas setting Name directly reports no outcome.
        /// </summary>
        bool Rename(string newName);

        void Remove();
    }
}
