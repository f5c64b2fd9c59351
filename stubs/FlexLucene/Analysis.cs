// Stand-in for FlexLucene's analysis classes: each analyzer hands its work to the Lucene.Net 4.8
// analyzer of the same name. Part of the FlexLucene stand-in.
using Lucene.Net.Util;
using L = Lucene.Net.Analysis;

namespace FlexLucene.Analysis
{
    public abstract class Analyzer
    {
        internal const LuceneVersion Version = LuceneVersion.LUCENE_48;

        protected Analyzer(L.Analyzer inner)
        {
            Inner = inner;
        }

        internal L.Analyzer Inner { get; }

        public TokenStream TokenStream(string fieldName, string text) => new TokenStream(Inner.GetTokenStream(fieldName, text));

        public void Close() => Inner.Dispose();
    }

    public sealed class TokenStream
    {
        internal TokenStream(L.TokenStream inner)
        {
            Inner = inner;
        }

        internal L.TokenStream Inner { get; }
    }
}

namespace FlexLucene.Analysis.Util
{
    public class CharArraySet
    {
        public CharArraySet(int startSize, bool ignoreCase)
        {
            Inner = new L.Util.CharArraySet(FlexLucene.Analysis.Analyzer.Version, startSize, ignoreCase);
        }

        internal L.Util.CharArraySet Inner { get; }

        public bool Add(string text) => Inner.Add(text);

        internal static L.Util.CharArraySet Of(CharArraySet set) => set?.Inner ?? L.Util.CharArraySet.EMPTY_SET;
    }
}

namespace FlexLucene.Analysis.Standard
{
    using FlexLucene.Analysis.Util;

    public class StandardAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public StandardAnalyzer() : base(new L.Standard.StandardAnalyzer(Version)) { }

        public StandardAnalyzer(CharArraySet stopWords) : base(new L.Standard.StandardAnalyzer(Version, CharArraySet.Of(stopWords))) { }
    }
}

namespace FlexLucene.Analysis.Core
{
    public class SimpleAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public SimpleAnalyzer() : base(new L.Core.SimpleAnalyzer(Version)) { }
    }

    public class WhitespaceAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public WhitespaceAnalyzer() : base(new L.Core.WhitespaceAnalyzer(Version)) { }
    }
}

namespace FlexLucene.Analysis.De
{
    using FlexLucene.Analysis.Util;

    public class GermanAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public GermanAnalyzer() : base(new L.De.GermanAnalyzer(Version)) { }

        public GermanAnalyzer(CharArraySet stopWords) : base(new L.De.GermanAnalyzer(Version, CharArraySet.Of(stopWords))) { }

        public GermanAnalyzer(CharArraySet stopWords, CharArraySet stemExclusions)
            : base(new L.De.GermanAnalyzer(Version, CharArraySet.Of(stopWords), CharArraySet.Of(stemExclusions))) { }
    }
}

namespace FlexLucene.Analysis.En
{
    using FlexLucene.Analysis.Util;

    public class EnglishAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public EnglishAnalyzer() : base(new L.En.EnglishAnalyzer(Version)) { }

        public EnglishAnalyzer(CharArraySet stopWords) : base(new L.En.EnglishAnalyzer(Version, CharArraySet.Of(stopWords))) { }

        public EnglishAnalyzer(CharArraySet stopWords, CharArraySet stemExclusions)
            : base(new L.En.EnglishAnalyzer(Version, CharArraySet.Of(stopWords), CharArraySet.Of(stemExclusions))) { }
    }
}

namespace FlexLucene.Analysis.Fr
{
    using FlexLucene.Analysis.Util;

    public class FrenchAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public FrenchAnalyzer() : base(new L.Fr.FrenchAnalyzer(Version)) { }

        public FrenchAnalyzer(CharArraySet stopWords) : base(new L.Fr.FrenchAnalyzer(Version, CharArraySet.Of(stopWords))) { }

        public FrenchAnalyzer(CharArraySet stopWords, CharArraySet stemExclusions)
            : base(new L.Fr.FrenchAnalyzer(Version, CharArraySet.Of(stopWords), CharArraySet.Of(stemExclusions))) { }
    }
}

namespace FlexLucene.Analysis.Es
{
    using FlexLucene.Analysis.Util;

    public class SpanishAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public SpanishAnalyzer() : base(new L.Es.SpanishAnalyzer(Version)) { }

        public SpanishAnalyzer(CharArraySet stopWords) : base(new L.Es.SpanishAnalyzer(Version, CharArraySet.Of(stopWords))) { }

        public SpanishAnalyzer(CharArraySet stopWords, CharArraySet stemExclusions)
            : base(new L.Es.SpanishAnalyzer(Version, CharArraySet.Of(stopWords), CharArraySet.Of(stemExclusions))) { }
    }
}

namespace FlexLucene.Analysis.It
{
    using FlexLucene.Analysis.Util;

    public class ItalianAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public ItalianAnalyzer() : base(new L.It.ItalianAnalyzer(Version)) { }

        public ItalianAnalyzer(CharArraySet stopWords) : base(new L.It.ItalianAnalyzer(Version, CharArraySet.Of(stopWords))) { }

        public ItalianAnalyzer(CharArraySet stopWords, CharArraySet stemExclusions)
            : base(new L.It.ItalianAnalyzer(Version, CharArraySet.Of(stopWords), CharArraySet.Of(stemExclusions))) { }
    }
}

namespace FlexLucene.Analysis.Ru
{
    using FlexLucene.Analysis.Util;

    public class RussianAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public RussianAnalyzer() : base(new L.Ru.RussianAnalyzer(Version)) { }

        public RussianAnalyzer(CharArraySet stopWords) : base(new L.Ru.RussianAnalyzer(Version, CharArraySet.Of(stopWords))) { }

        public RussianAnalyzer(CharArraySet stopWords, CharArraySet stemExclusions)
            : base(new L.Ru.RussianAnalyzer(Version, CharArraySet.Of(stopWords), CharArraySet.Of(stemExclusions))) { }
    }
}

namespace FlexLucene.Analysis.Cjk
{
    using FlexLucene.Analysis.Util;

    public class CJKAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public CJKAnalyzer() : base(new L.Cjk.CJKAnalyzer(Version)) { }

        public CJKAnalyzer(CharArraySet stopWords) : base(new L.Cjk.CJKAnalyzer(Version, CharArraySet.Of(stopWords))) { }
    }
}

namespace FlexLucene.Analysis.Ja
{
    using FlexLucene.Analysis.Ja.Dict;
    using FlexLucene.Analysis.Util;

    /// <summary>
    /// The morphological Japanese analyzer (Kuromoji) is not served for Lucene.Net 4.8; Japanese
    /// text is split into CJK bigrams instead, with the given stop words. The user dictionary,
    /// mode and stop tags have no effect.
    /// </summary>
    public class JapaneseAnalyzer : FlexLucene.Analysis.Analyzer
    {
        public JapaneseAnalyzer() : base(new L.Cjk.CJKAnalyzer(Version)) { }

        public JapaneseAnalyzer(UserDictionary userDictionary, JapaneseTokenizer.Mode mode, CharArraySet stopWords, System.Collections.Generic.ISet<string> stopTags)
            : base(new L.Cjk.CJKAnalyzer(Version, CharArraySet.Of(stopWords))) { }

        /// <summary>
        /// Gives an empty set in this stub, unlike Lucene's JapaneseAnalyzer, whose default stop
        /// tags are part-of-speech tags loaded from its bundled resources; the set has no effect on
        /// the CJK bigram analyzer here.
        /// </summary>
        public static System.Collections.Generic.ISet<string> GetDefaultStopTags() => new System.Collections.Generic.HashSet<string>();
    }

    public static class JapaneseTokenizer
    {
        public enum Mode
        {
            NORMAL,
            SEARCH,
            EXTENDED
        }

        public static readonly Mode DEFAULT_MODE = Mode.SEARCH;
    }
}

namespace FlexLucene.Analysis.Ja.Dict
{
    public sealed class UserDictionary
    {
        private UserDictionary(string entries)
        {
            Entries = entries;
        }

        internal string Entries { get; }

        /// <summary>
        /// Keeps the raw text of the reader without parsing it, unlike Lucene's
        /// UserDictionary.open, which parses each entry into a dictionary for the Japanese
        /// tokenizer.
        /// </summary>
        public static UserDictionary Open(java.io.Reader reader) => new UserDictionary(reader.ReadToEnd());
    }
}
