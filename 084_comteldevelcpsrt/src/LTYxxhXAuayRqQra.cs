/*
 * Holds a value tagged with one of sixteen handled kinds and moves it between object form and a
 * two-field wire table. TaggedValue pairs a Kind with an untyped Value, and Envelope carries one
 * TaggedValue as its Payload. Writing runs Decoder.WriteNode, then TaggedValue.EncodeValue, which
 * serializes the payload with the writer for its kind and returns an offset, then Decoder.Begin,
 * which stores that offset and the kind byte in the table. Reading runs ReadFrom or FromSource to
 * locate the table, Kind to read the tag, and FillNode to unpack the matching member back into a
 * new TaggedValue. StreamValidator, with KindChecks, checks the same two fields, kind at offset 4
 * and member at offset 6, that Decoder reads.
 */
using System;
namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Kind and Value are separate public properties that nothing ties together. The From*
    /// factories set both at once, and that pairing is what EncodeValue and FillNode rely on.
    /// </summary>
    public class TaggedValue
    {
        /// <summary>Variant tag. A Kind that indicates what type is stored in the variant. Equals Kind.None if no value is stored.   </summary>
        private Kind kind;
        /// <summary>The value which is stored in the union. null if no value is stored.  </summary>
        private object storedValue;
        /// <summary>
        /// Like every Get* accessor of this class, it goes through Cast. It returns null when Value
        /// is not of the requested type, and it never looks at Kind.
        /// </summary>
        public IntegerDraft GetRecord()
        {
            return Cast<IntegerDraft>();
        }
        public SizeValue GetCall()
        {
            return Cast<SizeValue>();
        }
        /// <summary>
        /// Each From* factory starts from the None constructor, then sets Kind and Value together.
        /// A null argument still sets the Kind, which leaves a tagged value whose accessor returns
        /// null.
        /// </summary>
        public static TaggedValue FromHeader(ValueHolder holder)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Header;
            result.Value = holder;
            return result;
        }
        /// <summary>
        /// Setting Kind here does not touch Value. EncodeValue picks its case by Kind, while the
        /// Get* accessors go by the runtime type of Value.
        /// </summary>
        public Kind Kind
        {
            get { return kind; }
            set { kind = value; }
        }
        public static TaggedValue FromLiteral(EmptyValue literal)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Literal;
            result.Value = literal;
            return result;
        }
        public Reference GetReference()
        {
            return Cast<Reference>();
        }
        public SequenceDraft GetPointer()
        {
            return Cast<SequenceDraft>();
        }
        public Envelope2 GetDescriptor()
        {
            return Cast<Envelope2>();
        }
        public static TaggedValue FromArgument(ULongValue argument)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Argument;
            result.Value = argument;
            return result;
        }
        /// <summary> Get the value that is stored in this object as the requested type  </summary>
        /// <returns>The stored value, or null if no value of that type is stored  </returns>
        public T Cast<T>() where T : class
        {
            // The as operator turns a null or a mismatched Value into null instead of throwing,
            // which is why T is limited to reference types.
            return Value as T;
        }
        public static TaggedValue FromCall(SizeValue call)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Call;
            result.Value = call;
            return result;
        }
        public object Value
        {
            get { return storedValue; }
            set { storedValue = value; }
        }
        public static TaggedValue FromReference(Reference reference)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Reference;
            result.Value = reference;
            return result;
        }
        public static TaggedValue FromRecord(IntegerDraft record)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Record;
            result.Value = record;
            return result;
        }
        public IntBox GetFrame()
        {
            return Cast<IntBox>();
        }
        public EmptyValue GetLiteral()
        {
            return Cast<EmptyValue>();
        }
        public Label GetLabel()
        {
            return Cast<Label>();
        }
        public static TaggedValue FromBlock(MessageHeader block)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Block;
            result.Value = block;
            return result;
        }
        public ULongValue GetArgument()
        {
            return Cast<ULongValue>();
        }
        public EmptyRecord GetSignal()
        {
            return Cast<EmptyRecord>();
        }
        public Token GetToken()
        {
            return Cast<Token>();
        }
        public static TaggedValue FromDescriptor(Envelope2 descriptor)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Descriptor;
            result.Value = descriptor;
            return result;
        }
        public static TaggedValue FromMarker(HandleRequest marker)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Marker;
            result.Value = marker;
            return result;
        }
        /// <summary>
        /// Returns the offset of the serialized payload, which Decoder.WriteNode then stores in the
        /// table's union field. A Kind with no case, such as None, writes nothing and returns 0,
        /// the same offset WriteNode uses when Payload is null.
        /// </summary>
        public static int EncodeValue(IWireWriter writer, TaggedValue value)
        {
            switch (value.Kind)
            {
                default:
                    return 0;
                case Kind.Label:
                    // Each case reads the payload through the accessor that matches its Kind. If
                    // Value holds another type, that accessor returns null, and the null is what
                    // gets handed to the writer.
                    return Cursor.Write(writer, value.GetLabel()).Offset;
                case Kind.Reference:
                    return Symbol.Write(writer, value.GetReference()).Offset;
                case Kind.Header:
                    return NullableRecordWriter.WriteRecordsFrom(writer, value.GetHeader()).Offset;
                case Kind.Descriptor:
                    return Record.Serialize(writer, value.GetDescriptor()).Offset;
                case Kind.Block:
                    return Message.WriteMessage(writer, value.GetBlock()).Offset;
                case Kind.Pointer:
                    return SequenceValue.FromDraft(writer, value.GetPointer()).Offset;
                case Kind.Token:
                    return Anchor.Write(writer, value.GetToken()).Offset;
                case Kind.Marker:
                    return Entry.Write(writer, value.GetMarker()).Offset;
                case Kind.Literal:
                    return EmptyBlob.CreateFromValue(writer, value.GetLiteral()).Offset;
                case Kind.Segment:
                    return BufferUIntReader.WriteFrom(writer, value.GetSegment()).Offset;
                case Kind.Call:
                    return SizedBlob.ReadFromSizeValue(writer, value.GetCall()).Offset;
                case Kind.Record:
                    return IntegerValue.FromDraft(writer, value.GetRecord()).Offset;
                case Kind.Scope:
                    return UIntBlob.ReadFromUIntValue(writer, value.GetScope()).Offset;
                case Kind.Argument:
                    return ULongBlob.ReadFromULongValue(writer, value.GetArgument()).Offset;
                case Kind.Signal:
                    return AddressReader.Write(writer, value.GetSignal()).Offset;
                case Kind.Frame:
                    return IntReader.Write(writer, value.GetFrame()).Offset;
            }
        }
        public static TaggedValue FromSignal(EmptyRecord signal)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Signal;
            result.Value = signal;
            return result;
        }
        public HandleRequest GetMarker()
        {
            return Cast<HandleRequest>();
        }
        public static TaggedValue FromToken(Token token)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Token;
            result.Value = token;
            return result;
        }
        /// <summary> Constructor which sets the type to Kind.None.  </summary>
        public TaggedValue()
        {
            Kind = Kind.None;
            Value = null;
        }
        public ValueHolder GetHeader()
        {
            return Cast<ValueHolder>();
        }
        public static TaggedValue FromScope(UIntValue scope)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Scope;
            result.Value = scope;
            return result;
        }
        public static TaggedValue FromPointer(SequenceDraft pointer)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Pointer;
            result.Value = pointer;
            return result;
        }
        public static TaggedValue FromSegment(UIntParam segment)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Segment;
            result.Value = segment;
            return result;
        }
        public static TaggedValue FromLabel(Label label)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Label;
            result.Value = label;
            return result;
        }
        public MessageHeader GetBlock()
        {
            return Cast<MessageHeader>();
        }
        public UIntValue GetScope()
        {
            return Cast<UIntValue>();
        }
        public static TaggedValue FromFrame(IntBox frame)
        {
            TaggedValue result = new TaggedValue();
            result.Kind = Kind.Frame;
            result.Value = frame;
            return result;
        }
        public UIntParam GetSegment()
        {
            return Cast<UIntParam>();
        }
    }
    public static class KindChecks
    {
        /// <summary>
        /// This is the callback that StreamValidator passes to the inspector's union check. It maps
        /// the tag byte to the validator for that kind's table at position.
        /// </summary>
        public static bool CheckKind(IFieldInspector inspector, byte kind, uint position)
        {
            // Starts as true, so a tag with no case (None, or a byte outside the handled kinds) is
            // accepted without checking any member.
            bool flag = true;
            switch ((Kind)kind)
            {
                case Kind.Label:
                    flag = PresenceCheck.Verify(inspector, position);
                    break;
                case Kind.Reference:
                    flag = ByteCheck.Verify(inspector, position);
                    break;
                case Kind.Header:
                    flag = EntryValidator.IsEntryValid(inspector, position);
                    break;
                case Kind.Descriptor:
                    flag = AlignedChecks.IsAlignedValid(inspector, position);
                    break;
                case Kind.Block:
                    flag = StructChecks.IsStructValid(inspector, position);
                    break;
                case Kind.Pointer:
                    flag = CounterFieldValidator.IsCounterFieldValid(inspector, position);
                    break;
                case Kind.Token:
                    flag = TypeCheck.Verify(inspector, position);
                    break;
                case Kind.Marker:
                    flag = SizeCheck.Verify(inspector, position);
                    break;
                case Kind.Literal:
                    flag = PresenceValidator.IsValid(inspector, position);
                    break;
                case Kind.Segment:
                    flag = FourByteValidator2.ValidateFourBytes(inspector, position);
                    break;
                case Kind.Call:
                    flag = FourByteValidator.IsValid(inspector, position);
                    break;
                case Kind.Record:
                    flag = CounterValidator.Verify(inspector, position);
                    break;
                case Kind.Scope:
                    flag = FourByteCheck.IsValid(inspector, position);
                    break;
                case Kind.Argument:
                    flag = EightByteCheck.IsValid(inspector, position);
                    break;
                case Kind.Signal:
                    flag = BasicValidator.MatchBasicFlags(inspector, position);
                    break;
                case Kind.Frame:
                    flag = SimpleValidator.MatchFlags(inspector, position);
                    break;
            }
            return flag;
        }
    }
    /// <summary>
    /// Read view over one encoded two-field table, holding only a FieldStorage made of the table
    /// position and the reader. It can be used only after Initialize or Assign has set that
    /// storage, which is why FromSource passes default(Decoder) through ReadFrom.
    /// </summary>
    public struct Decoder : IEncodedField
    {
        private FieldStorage storage;

        /// <summary>
        /// Builds a new Envelope and fills it with FillNode, so the result holds a freshly built
        /// TaggedValue.
        /// </summary>
        public Envelope CreateNode()
        {
            Envelope result = new Envelope();
            FillNode(result);
            return result;
        }

        /// <summary>
        /// Closes the table opened by Begin or Skip through EndTable and wraps the offset that
        /// EndTable returns.
        /// </summary>
        public static FieldResult<Decoder> Open(IWireWriter writer)
        {
            return new FieldResult<Decoder>(writer.EndTable());
        }

        /// <summary>
        /// Like the other Get* table accessors, it calls Value on the nullable result of GetTable
        /// without checking Kind. It therefore throws InvalidOperationException when the member
        /// field is absent; FillNode tests HasValue first to avoid that.
        /// </summary>
        public IntReader GetGroup()
        {
            return GetTable<IntReader>().Value;
        }

        public static void WriteCount(IWireWriter writer, int value)
        {
            // Writes the member's offset into slot 1, the field that GetTable reads back at offset
            // 6.
            writer.AddOffset(1, value, 0);
        }

        public Message GetMark()
        {
            return GetTable<Message>().Value;
        }

        public IntegerValue GetChunk()
        {
            return GetTable<IntegerValue>().Value;
        }

        public Record GetSlot()
        {
            return GetTable<Record>().Value;
        }

        public ULongBlob GetPad()
        {
            return GetTable<ULongBlob>().Value;
        }

        public NullableRecordWriter GetCell()
        {
            return GetTable<NullableRecordWriter>().Value;
        }

        public BufferUIntReader GetNode()
        {
            return GetTable<BufferUIntReader>().Value;
        }

        /// <summary>
        /// Must run before any read, because Kind, GetTable and Source all go through storage.
        /// </summary>
        public void Initialize(int position, IWireReader reader)
        {
            storage = new FieldStorage(position, reader);
        }

        public Anchor GetAnchor()
        {
            return GetTable<Anchor>().Value;
        }

        public Entry GetEntry()
        {
            return GetTable<Entry>().Value;
        }

        public SizedBlob GetIndex()
        {
            return GetTable<SizedBlob>().Value;
        }

        public Kind Kind
        {
            get
            {
                // A field offset of 0 means the tag is absent, and that reads as Kind.None.
                // Otherwise the byte sits at the table position plus that offset; with the table
                // at 40 and a returned offset of 6, the byte read is at 46.
                int offset = storage.GetFieldOffset(4);
                if (offset == 0)
                {
                    return Kind.None;
                }
                return (Kind)storage.GetReader().GetByte(offset + storage.GetPosition());
            }
        }

        /// <summary>
        /// Being a struct method, it returns a copy of this decoder after initializing it, which is
        /// what lets ReadFrom chain from a default(Decoder).
        /// </summary>
        public Decoder Assign(int position, IWireReader reader)
        {
            Initialize(position, reader);
            return this;
        }

        /// <summary>
        /// Writes a whole table: it reserves two fields, stores the member offset and the kind,
        /// then closes the table through Open. The payload must already be encoded, because only
        /// its offset is passed in.
        /// </summary>
        public static FieldResult<Decoder> Begin(IWireWriter writer, Kind kind, int value)
        {
            writer.StartTable(2);
            WriteCount(writer, value);
            WriteKind(writer, kind);
            return Open(writer);
        }

        public UIntBlob GetHook()
        {
            return GetTable<UIntBlob>().Value;
        }

        public static Decoder ReadFrom(IWireReader reader, Decoder decoder)
        {
            // Treats the int at the reader's current position as a distance to the table. A
            // position of 8 holding 24 gives a table at 32.
            return decoder.Assign(reader.GetInt(reader.GetPosition()) + reader.GetPosition(), reader);
        }

        public static void Skip(IWireWriter writer)
        {
            // Opens a two-field table without writing either field. The table stays open until
            // Open calls EndTable.
            writer.StartTable(2);
        }

        public Symbol GetSymbol()
        {
            return GetTable<Symbol>().Value;
        }

        public static void WriteKind(IWireWriter writer, Kind kind)
        {
            // Stores the tag as a byte in slot 0, which Kind reads back at offset 4 and which
            // StreamValidator checks as field 4.
            writer.AddByte(0, (byte)kind, 0);
        }

        public static Decoder FromSource(IWireReader reader)
        {
            return ReadFrom(reader, default(Decoder));
        }

        public EmptyBlob GetCounter()
        {
            return GetTable<EmptyBlob>().Value;
        }

        public Cursor GetCursor()
        {
            return GetTable<Cursor>().Value;
        }

        public SequenceValue GetTicket()
        {
            return GetTable<SequenceValue>().Value;
        }

        public static void Prepare()
        {
            ThrowHelper.CheckVersion();
        }

        public static FieldResult<Decoder> WriteNode(IWireWriter writer, Envelope node)
        {
            // A null node produces the default result, and no table is written.
            if (node == null)
            {
                return default(FieldResult<Decoder>);
            }
            // A null Payload becomes default(Kind) with offset 0. EncodeValue runs here, before
            // Begin starts the table, so the member is fully written and its offset is known by
            // the time the table records it.
            Kind kind = (node.Payload == null) ? default(Kind) : node.Payload.Kind;
            int offset = (node.Payload == null) ? 0 : TaggedValue.EncodeValue(writer, node.Payload);
            return Begin(writer, kind, offset);
        }

        public Nullable<TTable> GetTable<TTable>() where TTable : struct, IEncodedField {
            // Offset 6 is the union member field. When that offset is 0 the member is absent and
            // null is returned. The caller's TTable decides how the member is read, and nothing
            // checks it against Kind.
            int offset = storage.GetFieldOffset(6);
            if (offset == 0)
            {
                return default(TTable?);
            }
            return storage.GetUnion<TTable>(offset + storage.GetPosition());
        }

        public IWireReader Source
        {
            get { return storage.GetReader(); }
        }

        /// <summary>
        /// Always replaces node.Payload with a new TaggedValue that copies the read Kind. When the
        /// member field is missing, Value stays null under that Kind; when the Kind is unhandled,
        /// including None, the default case also leaves Value null. Every case calls GetTable
        /// twice, once to test HasValue and once to read Value.
        /// </summary>
        public void FillNode(Envelope node)
        {
            node.Payload = new TaggedValue();
            node.Payload.Kind = Kind;
            switch (Kind)
            {
                case Kind.Label:
                    node.Payload.Value = GetTable<Cursor>().HasValue ? GetTable<Cursor>().Value.Unpack() : null;
                    return;
                case Kind.Reference:
                    node.Payload.Value = GetTable<Symbol>().HasValue ? GetTable<Symbol>().Value.Unpack() : null;
                    return;
                case Kind.Header:
                    node.Payload.Value = GetTable<NullableRecordWriter>().HasValue ? GetTable<NullableRecordWriter>().Value.ToHolder() : null;
                    return;
                case Kind.Descriptor:
                    node.Payload.Value = GetTable<Record>().HasValue ? GetTable<Record>().Value.ToEnvelope() : null;
                    return;
                case Kind.Block:
                    node.Payload.Value = GetTable<Message>().HasValue ? GetTable<Message>().Value.CreateHeader() : null;
                    return;
                case Kind.Pointer:
                    node.Payload.Value = GetTable<SequenceValue>().HasValue ? GetTable<SequenceValue>().Value.ToDraft() : null;
                    return;
                case Kind.Token:
                    node.Payload.Value = GetTable<Anchor>().HasValue ? GetTable<Anchor>().Value.Unpack() : null;
                    return;
                case Kind.Marker:
                    node.Payload.Value = GetTable<Entry>().HasValue ? GetTable<Entry>().Value.Unpack() : null;
                    return;
                case Kind.Literal:
                    node.Payload.Value = GetTable<EmptyBlob>().HasValue ? GetTable<EmptyBlob>().Value.ToEmptyValue() : null;
                    return;
                case Kind.Segment:
                    node.Payload.Value = GetTable<BufferUIntReader>().HasValue ? GetTable<BufferUIntReader>().Value.ReadBuffer() : null;
                    return;
                case Kind.Call:
                    node.Payload.Value = GetTable<SizedBlob>().HasValue ? GetTable<SizedBlob>().Value.ToSizeValue() : null;
                    return;
                case Kind.Record:
                    node.Payload.Value = GetTable<IntegerValue>().HasValue ? GetTable<IntegerValue>().Value.ToDraft() : null;
                    return;
                case Kind.Scope:
                    node.Payload.Value = GetTable<UIntBlob>().HasValue ? GetTable<UIntBlob>().Value.ToUIntValue() : null;
                    return;
                case Kind.Argument:
                    node.Payload.Value = GetTable<ULongBlob>().HasValue ? GetTable<ULongBlob>().Value.ToULongValue() : null;
                    return;
                case Kind.Signal:
                    node.Payload.Value = GetTable<AddressReader>().HasValue ? GetTable<AddressReader>().Value.ReadRecord() : null;
                    return;
                case Kind.Frame:
                    node.Payload.Value = GetTable<IntReader>().HasValue ? GetTable<IntReader>().Value.Unpack() : null;
                    return;
                default:
                    return;
            }
        }

        public AddressReader GetCheck()
        {
            return GetTable<AddressReader>().Value;
        }
    }
    /// <summary>
    /// Payload starts null. Decoder.WriteNode writes a null Payload as default(Kind) with a zero
    /// offset.
    /// </summary>
    public class Envelope
    {
        private TaggedValue payload;

        public TaggedValue Payload
        {
            get { return payload; }
            set { payload = value; }
        }

        public Envelope()
        {
            Payload = null;
        }
    }
    public static class StreamValidator
    {
        public static bool Validate(IFieldInspector inspector, uint position)
        {
            // The && chain stops at the first failing check. The order is table start, the kind
            // field at 4, the union with its tag at 4 and member at 6 (tags dispatched through
            // KindChecks.CheckKind), then table end. These offsets match the ones Decoder reads.
            return inspector.VerifyTableStart(position) && inspector.VerifyField(position, 4, 1UL, 1UL, false) && inspector.VerifyUnion(position, 4, 6, new CheckCallback(KindChecks.CheckKind), false) && inspector.VerifyTableEnd(position);
        }
    }
}
