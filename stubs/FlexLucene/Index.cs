// Stand-in for FlexLucene's index classes over Lucene.Net 4.8 (writer, reader, terms, field
// infos). Part of the FlexLucene stand-in.
using System.Linq;
using LI = Lucene.Net.Index;

namespace FlexLucene.Index
{
    using FlexLucene.Analysis;
    using FlexLucene.Search;
    using FlexLucene.Store;

    public sealed class Term
    {
        public Term(string field, string text)
        {
            Inner = new LI.Term(field, text);
        }

        internal LI.Term Inner { get; }

        public string Field() => Inner.Field;

        public string Text() => Inner.Text;

        public override string ToString() => Inner.ToString();
    }

    /// <summary>How much of a field is indexed, ordered as in Lucene (compareTo gives the order).</summary>
    public sealed class IndexOptions
    {
        public static readonly IndexOptions NONE = new IndexOptions(0, LI.IndexOptions.NONE);
        public static readonly IndexOptions DOCS = new IndexOptions(1, LI.IndexOptions.DOCS_ONLY);
        public static readonly IndexOptions DOCS_AND_FREQS = new IndexOptions(2, LI.IndexOptions.DOCS_AND_FREQS);
        public static readonly IndexOptions DOCS_AND_FREQS_AND_POSITIONS = new IndexOptions(3, LI.IndexOptions.DOCS_AND_FREQS_AND_POSITIONS);
        public static readonly IndexOptions DOCS_AND_FREQS_AND_POSITIONS_AND_OFFSETS = new IndexOptions(4, LI.IndexOptions.DOCS_AND_FREQS_AND_POSITIONS_AND_OFFSETS);

        private readonly int ordinal;

        private IndexOptions(int ordinal, LI.IndexOptions inner)
        {
            this.ordinal = ordinal;
            Inner = inner;
        }

        internal LI.IndexOptions Inner { get; }

        public int compareTo(IndexOptions other) => ordinal.CompareTo(other.ordinal);

        internal static IndexOptions Of(LI.IndexOptions options) =>
            new[] { DOCS, DOCS_AND_FREQS, DOCS_AND_FREQS_AND_POSITIONS, DOCS_AND_FREQS_AND_POSITIONS_AND_OFFSETS }
                .FirstOrDefault(o => o.Inner == options) ?? NONE;
    }

    public class IndexWriterConfig
    {
        public IndexWriterConfig(Analyzer analyzer)
        {
            Inner = new LI.IndexWriterConfig(Analyzer.Version, analyzer.Inner);
        }

        internal LI.IndexWriterConfig Inner { get; }
    }

    public class IndexWriter
    {
        private readonly LI.IndexWriter inner;

        public IndexWriter(Directory directory, IndexWriterConfig config)
        {
            inner = new LI.IndexWriter(directory.Inner, config.Inner);
        }

        public void AddDocument(FlexLucene.Document.Document document) => inner.AddDocument(document.Inner);

        public void DeleteDocuments(params Query[] queries) => inner.DeleteDocuments(queries.Select(q => q.Inner).ToArray());

        public void Commit() => inner.Commit();

        public void ForceMerge(int maxNumSegments) => inner.ForceMerge(maxNumSegments);

        public void Close() => inner.Dispose();
    }

    public class IndexReader : System.IDisposable
    {
        internal IndexReader(LI.IndexReader inner)
        {
            Inner = inner;
        }

        internal LI.IndexReader Inner { get; }

        public java.util.List Leaves() =>
            new java.util.List(Inner.Leaves.Select(l => (object)new LeafReaderContext(l)).ToList());

        public void Close() => Inner.Dispose();

        public void Dispose() => Close();
    }

    public class DirectoryReader : IndexReader
    {
        private DirectoryReader(LI.DirectoryReader inner) : base(inner)
        {
        }

        public static DirectoryReader Open(Directory directory) => new DirectoryReader(LI.DirectoryReader.Open(directory.Inner));
    }

    public class LeafReaderContext
    {
        private readonly LI.AtomicReaderContext inner;

        internal LeafReaderContext(LI.AtomicReaderContext inner)
        {
            this.inner = inner;
        }

        public LeafReader Reader() => new LeafReader(inner.AtomicReader);
    }

    public class LeafReader
    {
        private readonly LI.AtomicReader inner;

        internal LeafReader(LI.AtomicReader inner)
        {
            this.inner = inner;
        }

        public FieldInfos GetFieldInfos() => new FieldInfos(inner.FieldInfos);
    }

    public class FieldInfos
    {
        private readonly LI.FieldInfo[] infos;

        internal FieldInfos(LI.FieldInfos inner)
        {
            infos = inner.ToArray();
        }

        public int Size() => infos.Length;

        /// <summary>
        /// Looks a field up by its position in the copied array and gives null for a position out
        /// of range, whereas Lucene looks it up by field number and throws on a negative number.
        /// </summary>
        public FieldInfo FieldInfo(int index) => index >= 0 && index < infos.Length ? new FieldInfo(infos[index]) : null;
    }

    public class FieldInfo
    {
        private readonly LI.FieldInfo inner;

        internal FieldInfo(LI.FieldInfo inner)
        {
            this.inner = inner;
            Name = inner.Name;
        }

        public readonly string Name;

        public IndexOptions GetIndexOptions() => inner.IsIndexed ? IndexOptions.Of(inner.IndexOptions) : IndexOptions.NONE;
    }
}
