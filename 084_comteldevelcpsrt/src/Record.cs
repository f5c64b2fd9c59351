/*
 * Reads and writes a two-field table whose values are fixed blocks bound at their field positions:
 * a ByteArrayBlob stamp and a 64-byte KeyBlock. Serialize opens the table and writes both blocks
 * while it is open, then closes it with Begin. Stamp and Key bind to offsets 4 and 6 and return
 * null when the offset is 0. FillEnvelope copies them into an Envelope2.
 */
namespace com.teldevel.cps.rt
{
	public struct Record : IEncodedField
	{
		private FieldStorage storage;

		public Record WithBinding(int position, IWireReader reader)
		{
			Bind(position, reader);
			return this;
		}

		public static void WriteKeys(IWireWriter writer, FieldResult<KeyBlock> keys)
		{
			writer.AddStruct(1, keys.Value, 0);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public ByteArrayBlob? Stamp()
		{
			int offset = storage.FieldOffset(4);
			if (offset == 0)
			{
				return default(ByteArrayBlob?);
			}

			ByteArrayBlob blob;
			blob = default(ByteArrayBlob);

			// The blob is bound at offset plus table position, with no stored offset followed,
			// unlike ReadInto for tables.
			return new ByteArrayBlob?(blob.Bind(offset + storage.Position(), storage.Reader()));
		}

		public static void WriteFlag(IWireWriter writer)
		{
			writer.StartTable(2);
		}

		public Envelope2 ToEnvelope()
		{
			Envelope2 envelope = new Envelope2();
			FillEnvelope(envelope);
			return envelope;
		}

		public static void Init()
		{
			ThrowHelper.EnsureVersion();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public KeyBlock? Key()
		{
			int offset = storage.FieldOffset(6);
			if (offset == 0)
			{
				return default(KeyBlock?);
			}

			KeyBlock block;
			block = default(KeyBlock);

			return new KeyBlock?(block.Attach(offset + storage.Position(), storage.Reader()));
		}

		public static Record FromCursor(IWireReader reader)
		{
			return ReadInto(reader, default(Record));
		}

		public static FieldResult<Record> Begin(IWireWriter writer)
		{
			return new FieldResult<Record>(writer.EndTable());
		}

		public void Bind(int position, IWireReader reader)
		{
			storage = new FieldStorage(position, reader);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Source()
		{
			return storage.Reader();
		}

		public static Record ReadInto(IWireReader reader, Record record)
		{
			return record.WithBinding(reader.GetInt(reader.Position()) + reader.Position(), reader);
		}

		/// <summary>
		/// Stamp() and Key() are each called twice and re-read the table. An absent field sets
		/// null, which replaces the non-null values the Envelope2 constructor assigns.
		/// </summary>
		public void FillEnvelope(Envelope2 envelope)
		{
			envelope.SetMeta(Stamp().HasValue ? Stamp().Value.ToByteArrayValue() : null);
			envelope.SetBuffer(Key().HasValue ? Key().Value.ToByteBuffer() : null);
		}

		/// <summary>
		/// A null envelope gives a default result. Unlike Message and Packet, the blocks are
		/// written after WriteFlag opens the table: the stamp goes to slot 0 and the key to slot 1.
		/// </summary>
		public static FieldResult<Record> Serialize(IWireWriter writer, Envelope2 envelope)
		{
			if (envelope == null)
			{
				return default(FieldResult<Record>);
			}

			WriteFlag(writer);
			WriteStamp(writer, ByteArrayBlob.CreateWithBytes(writer, envelope.Meta()));
			WriteKeys(writer, KeyBlock.WriteBuffer(writer, envelope.Buffer()));
			return Begin(writer);
		}

		public static void WriteStamp(IWireWriter writer, FieldResult<ByteArrayBlob> stamp)
		{
			writer.AddStruct(0, stamp.Value, 0);
		}
	}
}
