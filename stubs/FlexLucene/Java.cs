// Stand-in for the few Java runtime types (java.io, java.lang, java.nio.file, java.util) that
// FlexLucene's converted API exposes to its callers. Part of the FlexLucene stand-in.
using System.Collections.Generic;

namespace java.io
{
    public abstract class Reader
    {
        internal abstract string ReadToEnd();
    }

    public class StringReader : Reader
    {
        private readonly string text;

        public StringReader(string text)
        {
            this.text = text ?? string.Empty;
        }

        internal override string ReadToEnd() => text;
    }
}

namespace java.lang
{
    /// <summary>Something that can be iterated, as java.lang.Iterable.</summary>
    public interface Iterable
    {
    }
}

namespace java.nio.file
{
    public sealed class Path
    {
        internal Path(string value)
        {
            Value = value;
        }

        internal string Value { get; }

        public override string ToString() => Value;
    }

    public static class Paths
    {
        public static Path get(string first) => new Path(first);
    }
}

namespace java.util
{
    public sealed class List
    {
        private readonly IList<object> items;

        internal List(IList<object> items)
        {
            this.items = items;
        }

        public int size() => items.Count;

        public object get(int index) => items[index];
    }
}
