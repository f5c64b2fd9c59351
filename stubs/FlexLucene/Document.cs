// Stand-in for FlexLucene's document classes, held as Lucene.Net 4.8 documents and fields. Part of
// the FlexLucene stand-in.
using LD = Lucene.Net.Documents;

namespace FlexLucene.Document
{
    using FlexLucene.Index;

    public enum FieldStore
    {
        YES,
        NO
    }

    /// <summary>
    /// Only the string value is offered here, while Lucene's IndexableField also gives the field's
    /// name, its type and its other kinds of value.
    /// </summary>
    public interface IndexableField
    {
        string StringValue();
    }

    public class FieldType
    {
        public FieldType(FieldType other)
        {
            Inner = new LD.FieldType(other.Inner);
        }

        internal FieldType(LD.FieldType inner)
        {
            Inner = inner;
        }

        internal LD.FieldType Inner { get; }

        public void SetIndexOptions(IndexOptions options)
        {
            Inner.IsIndexed = options != IndexOptions.NONE;
            if (options != IndexOptions.NONE)
            {
                Inner.IndexOptions = options.Inner;
            }
        }

        public void SetTokenized(bool tokenized) => Inner.IsTokenized = tokenized;

        public void SetStored(bool stored) => Inner.IsStored = stored;

        public void SetStoreTermVectors(bool value) => Inner.StoreTermVectors = value;

        public void SetStoreTermVectorPositions(bool value) => Inner.StoreTermVectorPositions = value;

        public void SetStoreTermVectorOffsets(bool value) => Inner.StoreTermVectorOffsets = value;
    }

    public class Field : IndexableField
    {
        public Field(string name, string value, FieldType type)
            : this(new LD.Field(name, value, type.Inner))
        {
        }

        internal Field(LD.Field inner)
        {
            Inner = inner;
        }

        internal LD.Field Inner { get; }

        public string StringValue() => Inner.GetStringValue();

        public void SetBoost(float boost) => Inner.Boost = boost;

        internal static LD.Field.Store Of(FieldStore store) => store == FieldStore.YES ? LD.Field.Store.YES : LD.Field.Store.NO;
    }

    public class TextField : Field
    {
        public static readonly FieldType TYPE_STORED = new FieldType(LD.TextField.TYPE_STORED);
        public static readonly FieldType TYPE_NOT_STORED = new FieldType(LD.TextField.TYPE_NOT_STORED);

        public TextField(string name, string value, FieldStore store) : base(new LD.TextField(name, value, Of(store))) { }
    }

    public class StringField : Field
    {
        public StringField(string name, string value, FieldStore store) : base(new LD.StringField(name, value, Of(store))) { }
    }

    public class Document
    {
        public Document()
            : this(new LD.Document())
        {
        }

        internal Document(LD.Document inner)
        {
            Inner = inner;
        }

        internal LD.Document Inner { get; }

        public void Add(Field field) => Inner.Add(field.Inner);

        public string Get(string name) => Inner.Get(name);

        public IndexableField GetField(string name)
        {
            var field = Inner.GetField(name);
            return field == null ? null : new StoredField(field);
        }

        private sealed class StoredField : IndexableField
        {
            private readonly Lucene.Net.Index.IIndexableField field;

            internal StoredField(Lucene.Net.Index.IIndexableField field)
            {
                this.field = field;
            }

            public string StringValue() => field.GetStringValue();
        }
    }
}
