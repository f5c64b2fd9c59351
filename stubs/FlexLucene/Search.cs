// Stand-in for FlexLucene's search classes (queries, boolean query builder, searcher, hits,
// highlighting, the term dictionary of a field) over Lucene.Net 4.8. Part of the FlexLucene
// stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using LI = Lucene.Net.Index;
using LS = Lucene.Net.Search;
using LH = Lucene.Net.Search.Highlight;

namespace FlexLucene.Search
{
    using FlexLucene.Index;

    public class Query
    {
        internal Query(LS.Query inner)
        {
            Inner = inner;
        }

        internal LS.Query Inner { get; }

        /// <summary>
        /// Adds the terms of this query to the set; multi-term queries give their terms only once
        /// rewritten against an index (IndexSearcher.Rewrite).
        /// </summary>
        public void ExtractTerms(ISet<Term> terms)
        {
            var found = new HashSet<LI.Term>();
            try
            {
                Inner.ExtractTerms(found);
            }
            catch (NotSupportedException)
            {
                // Not rewritten yet: no terms.
            }

            foreach (var term in found)
            {
                terms.Add(new Term(term.Field, term.Text));
            }
        }

        public string toString() => Inner.ToString();

        public override string ToString() => Inner.ToString();
    }

    public class TermQuery : Query
    {
        public TermQuery(Term term) : base(new LS.TermQuery(term.Inner)) { }
    }

    public class MatchAllDocsQuery : Query
    {
        public MatchAllDocsQuery() : base(new LS.MatchAllDocsQuery()) { }
    }

    public class BoostQuery : Query
    {
        public BoostQuery(Query query, float boost) : base(Boosted(query.Inner, boost)) { }

        private static LS.Query Boosted(LS.Query query, float boost)
        {
            var copy = (LS.Query)query.Clone();
            // The result is a boosted copy of the given query, not a wrapper around it as in
            // Lucene: boosting a query whose boost is 2 by 3 gives a copy of that query with boost
            // 6.
            copy.Boost *= boost;
            return copy;
        }
    }

    public enum BooleanClauseOccur
    {
        MUST,
        FILTER,
        SHOULD,
        MUST_NOT
    }

    public static class BooleanQuery
    {
        public static int GetMaxClauseCount() => LS.BooleanQuery.MaxClauseCount;

        public static void SetMaxClauseCount(int count) => LS.BooleanQuery.MaxClauseCount = count;
    }

    public class BooleanQueryBuilder
    {
        private readonly LS.BooleanQuery query = new LS.BooleanQuery();

        public BooleanQueryBuilder Add(Query clause, BooleanClauseOccur occur)
        {
            query.Add((LS.Query)clause.Inner.Clone(), Of(occur));
            return this;
        }

        public Query Build() => new Query((LS.Query)query.Clone());

        private static LS.Occur Of(BooleanClauseOccur occur)
        {
            switch (occur)
            {
                case BooleanClauseOccur.MUST:
                // FILTER clauses become MUST clauses, so they also count toward the score, unlike
                // Lucene, where a filter clause must match but adds nothing to the score.
                case BooleanClauseOccur.FILTER:
                    return LS.Occur.MUST;
                case BooleanClauseOccur.MUST_NOT:
                    return LS.Occur.MUST_NOT;
                default:
                    return LS.Occur.SHOULD;
            }
        }
    }

    public class ScoreDoc
    {
        internal ScoreDoc(LS.ScoreDoc inner)
        {
            Doc = inner.Doc;
            Score = inner.Score;
        }

        public int Doc { get; }

        public float Score { get; }
    }

    public class TopDocs
    {
        internal TopDocs(LS.TopDocs inner)
        {
            TotalHits = inner.TotalHits;
            ScoreDocs = inner.ScoreDocs.Select(d => new ScoreDoc(d)).ToArray();
        }

        public int TotalHits { get; }

        public ScoreDoc[] ScoreDocs { get; }
    }

    public class Explanation
    {
        private readonly LS.Explanation inner;

        internal Explanation(LS.Explanation inner)
        {
            this.inner = inner;
        }

        public bool IsMatch() => inner.IsMatch;

        public string ToHtml() => inner.ToHtml();

        public override string ToString() => inner.ToString();
    }

    public class IndexSearcher
    {
        private readonly LS.IndexSearcher inner;

        public IndexSearcher(IndexReader reader)
        {
            inner = new LS.IndexSearcher(reader.Inner);
        }

        /// <summary>
        /// A count of zero or less asks for one hit here, whereas Lucene rejects a count below one.
        /// </summary>
        public TopDocs Search(Query query, int n) => new TopDocs(inner.Search(query.Inner, Math.Max(1, n)));

        public FlexLucene.Document.Document Doc(int docId) => new FlexLucene.Document.Document(inner.Doc(docId));

        public Explanation Explain(Query query, int docId) => new Explanation(inner.Explain(query.Inner, docId));

        /// <summary>Expands wildcard, prefix and fuzzy parts of the query into the index's terms.</summary>
        public Query Rewrite(Query query) => new Query(inner.Rewrite(query.Inner));
    }
}

namespace FlexLucene.Search.Highlight
{
    using FlexLucene.Analysis;
    using FlexLucene.Search;

    public interface Formatter
    {
    }

    public interface Scorer
    {
    }

    public class SimpleHTMLFormatter : Formatter
    {
        internal LH.SimpleHTMLFormatter Inner { get; } = new LH.SimpleHTMLFormatter();
    }

    public class QueryScorer : Scorer
    {
        public QueryScorer(Query query)
        {
            Inner = new LH.QueryScorer(query.Inner);
        }

        internal LH.QueryScorer Inner { get; }
    }

    public class TextFragment
    {
        private readonly LH.TextFragment inner;

        internal TextFragment(LH.TextFragment inner)
        {
            this.inner = inner;
        }

        public float GetScore() => inner.Score;

        public override string ToString() => inner.ToString();
    }

    public class Highlighter
    {
        private readonly LH.Highlighter inner;

        public Highlighter(Formatter formatter, Scorer scorer)
        {
            // Only a SimpleHTMLFormatter and a QueryScorer are accepted, and any other formatter
            // or scorer throws an InvalidCastException, whereas Lucene's Highlighter takes any
            // implementation of either interface.
            inner = new LH.Highlighter(((SimpleHTMLFormatter)formatter).Inner, ((QueryScorer)scorer).Inner);
        }

        public TextFragment[] GetBestTextFragments(TokenStream tokenStream, string text, bool mergeContiguousFragments, int maxNumFragments)
        {
            return inner.GetBestTextFragments(tokenStream.Inner, text, mergeContiguousFragments, maxNumFragments)
                .Select(f => f == null ? null : new TextFragment(f)).ToArray();
        }
    }
}

namespace FlexLucene.Util
{
    public sealed class BytesRef
    {
        private readonly string text;

        internal BytesRef(string text)
        {
            this.text = text;
        }

        public string Utf8ToString() => text;
    }
}

namespace FlexLucene.Search.Suggest
{
    using FlexLucene.Util;

    public interface InputIterator
    {
        /// <summary>The next entry, null at the end.</summary>
        BytesRef Next();
    }
}

namespace FlexLucene.Search.Spell
{
    using FlexLucene.Index;
    using FlexLucene.Search.Suggest;
    using FlexLucene.Util;

    /// <summary>The terms of one field of an index, in index order.</summary>
    public class LuceneDictionary
    {
        private readonly IndexReader reader;
        private readonly string field;

        public LuceneDictionary(IndexReader reader, string field)
        {
            this.reader = reader;
            this.field = field;
        }

        public InputIterator GetEntryIterator()
        {
            var terms = LI.MultiFields.GetTerms(reader.Inner, field);
            return new TermIterator(terms?.GetEnumerator());
        }

        private sealed class TermIterator : InputIterator
        {
            private readonly LI.TermsEnum terms;

            internal TermIterator(LI.TermsEnum terms)
            {
                this.terms = terms;
            }

            public BytesRef Next() => terms != null && terms.MoveNext() ? new BytesRef(terms.Term.Utf8ToString()) : null;
        }
    }
}

namespace FlexLucene.Queryparser.Classic
{
    using FlexLucene.Analysis;
    using FlexLucene.Search;

    public class QueryParser
    {
        private readonly Lucene.Net.QueryParsers.Classic.QueryParser inner;

        public QueryParser(string field, Analyzer analyzer)
        {
            inner = new Lucene.Net.QueryParsers.Classic.QueryParser(Analyzer.Version, field, analyzer.Inner);
        }

        public void SetAllowLeadingWildcard(bool allow) => inner.AllowLeadingWildcard = allow;

        public Query Parse(string text) => new Query(inner.Parse(text));
    }
}
