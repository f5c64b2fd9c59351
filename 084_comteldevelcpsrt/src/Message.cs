/*
 * Reads and writes a four-field table and converts it to and from MessageHeader. To write,
 * WriteMessage builds the item bytes with WriteReversed before WriteFrame opens the table, adds
 * the four slots and closes it in Begin. To read, start at FromCursor or Bind. Each accessor looks
 * up its field offset (4, 6, 8 or 10) and returns zero when the offset is 0. FillHeader copies the
 * fields back into a header, and the TryWrite methods overwrite fields already present in place.
 */
using System;

namespace com.teldevel.cps.rt
{
	public struct Message : IEncodedField
	{
		private FieldStorage storage;

		/// <summary>
		/// This only opens a byte vector for count elements. Unlike BuildBytes, it leaves adding
		/// the bytes and calling EndVector to the caller.
		/// </summary>
		public static void WriteCount(IWireWriter writer, int count)
		{
			writer.StartVector(1, count, 1);
		}

		public ArraySegment<byte>? ReadSegment()
		{
			return storage.VectorSegment(8);
		}

		public static FieldResult<Message> Begin(IWireWriter writer)
		{
			return new FieldResult<Message>(writer.EndTable());
		}

		/// <summary>
		/// Slot n is read back at offset 4 + 2n: version at 4 by Version, kind at 6 by Flags, body
		/// at 8 by ItemAt, and flags at 10 by Length.
		/// </summary>
		public static FieldResult<Message> WriteFrame(IWireWriter writer, uint version, uint kind, Chunk body, uint flags)
		{
			writer.StartTable(4);
			WriteFlags(writer, flags);
			WriteBody(writer, body);
			WriteKind(writer, kind);
			WriteVersion(writer, version);
			return Begin(writer);
		}

		public static Chunk BuildBytes(IWireWriter writer, byte[] bytes)
		{
			writer.StartVector(1, bytes.Length, 1);
			writer.AddArray<byte>(bytes);
			return writer.EndVector();
		}

		public Message Bind2(int position, IWireReader reader)
		{
			Bind(position, reader);
			return this;
		}

		public static void WriteVersion(IWireWriter writer, uint version)
		{
			writer.AddUInt(0, version, 0u);
		}

		public static Message FromCursor(IWireReader reader)
		{
			return ReadInto(reader, default(Message));
		}

		/// <summary>
		/// Overwrites one byte of the existing vector at offset 8. It returns false without writing
		/// when that offset is 0, and index is not checked against ItemCount().
		/// </summary>
		public bool TryWriteA(int index, byte value)
		{
			int offset = storage.FieldOffset(8);
			if (offset != 0)
			{
				storage.Reader().PutByte(storage.VectorStart(offset) + index, value);
				return true;
			}

			return false;
		}

		/// <summary>
		/// This follows WriteMessage's argument order. Kind comes back from Version(), Size from
		/// Flags() and Length from Length(), so each value returns to the property it came from.
		/// Items is always a new list, which is empty when the vector is absent.
		/// </summary>
		public void FillHeader(MessageHeader header)
		{
			header.SetKind(Version());
			header.SetSize(Flags());
			header.SetItems(new System.Collections.Generic.List<byte>());
			for (int index = 0; index < ItemCount(); index++)
			{
				header.Items().Add(ItemAt(index));
			}

			header.SetLength(Length());
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Source()
		{
			return storage.Reader();
		}

		public byte[] ReadBytes()
		{
			return storage.VectorToArray<byte>(8);
		}

		public static void WriteEmpty(IWireWriter writer)
		{
			writer.StartTable(4);
		}

		public static void WriteBody(IWireWriter writer, Chunk body)
		{
			// Slot 2 holds the vector's offset, which ItemCount and ItemAt find at field offset 8.
			writer.AddOffset(2, body.Value, 0);
		}

		public static void WriteFlags(IWireWriter writer, uint flags)
		{
			writer.AddUInt(3, flags, 0u);
		}

		public MessageHeader CreateHeader()
		{
			MessageHeader header = new MessageHeader();
			FillHeader(header);
			return header;
		}

		public static Chunk WriteSegment(IWireWriter writer, ArraySegment<byte> segment)
		{
			writer.StartVector(1, segment.Count, 1);
			writer.AddSegment<byte>(segment);
			return writer.EndVector();
		}

		/// <summary>
		/// TryWriteB, TryWriteC and TryWriteD overwrite the uint at offsets 4, 6 and 10 in place.
		/// They return false when the offset is 0, because there is no stored value to patch.
		/// </summary>
		public bool TryWriteB(uint value)
		{
			int offset = storage.FieldOffset(4);
			if (offset != 0)
			{
				storage.Reader().PutUInt(offset + storage.Position(), value);
				return true;
			}

			return false;
		}

		public bool TryWriteC(uint value)
		{
			int offset = storage.FieldOffset(6);
			if (offset != 0)
			{
				storage.Reader().PutUInt(offset + storage.Position(), value);
				return true;
			}

			return false;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public uint Version()
		{
			// A zero offset is treated as no field and reads as 0u, which is indistinguishable
			// from a stored 0u.
			int offset = storage.FieldOffset(4);
			if (offset == 0)
			{
				return 0u;
			}

			return storage.Reader().GetUInt(offset + storage.Position());
		}

		[System.Runtime.CompilerServices.SpecialName]
		public int ItemCount()
		{
			int offset = storage.FieldOffset(8);
			if (offset == 0)
			{
				return 0;
			}

			return storage.VectorLength(offset);
		}

		public void Bind(int position, IWireReader reader)
		{
			storage = new FieldStorage(position, reader);
		}

		/// <summary>
		/// A null header gives a default result. A null Items list leaves items as a default Chunk.
		/// The vector is finished before WriteFrame opens the table.
		/// </summary>
		public static FieldResult<Message> WriteMessage(IWireWriter writer, MessageHeader header)
		{
			if (header == null)
			{
				return default(FieldResult<Message>);
			}

			Chunk items;
			items = default(Chunk);
			if (header.Items() != null)
			{
				byte[] bytes = header.Items().ToArray();
				items = WriteReversed(writer, bytes);
			}

			// Header values go in as Kind to version, Size to kind and Length to flags.
			return WriteFrame(writer, header.Kind(), header.Size(), items, header.Length());
		}

		public static Chunk WritePointer(IWireWriter writer, nint pointer, int length)
		{
			writer.StartVector(1, length, 1);
			writer.AddPointer<byte>(pointer, length);
			return writer.EndVector();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public uint Flags()
		{
			int offset = storage.FieldOffset(6);
			if (offset == 0)
			{
				return 0u;
			}

			return storage.Reader().GetUInt(offset + storage.Position());
		}

		public static void WriteKind(IWireWriter writer, uint kind)
		{
			writer.AddUInt(1, kind, 0u);
		}

		public byte ItemAt(int index)
		{
			int offset = storage.FieldOffset(8);
			if (offset == 0)
			{
				return 0;
			}

			// index is added to the vector start without a check against ItemCount().
			return storage.Reader().GetByte(storage.VectorStart(offset) + index);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public uint Length()
		{
			int offset = storage.FieldOffset(10);
			if (offset == 0)
			{
				return 0u;
			}

			return storage.Reader().GetUInt(offset + storage.Position());
		}

		public static Message ReadInto(IWireReader reader, Message message)
		{
			// The stored int is relative to the reader's position, so position 8 holding 24 binds
			// the table at 32.
			return message.Bind2(reader.GetInt(reader.Position()) + reader.Position(), reader);
		}

		public static void Init()
		{
			ThrowHelper.EnsureVersion();
		}

		/// <summary>
		/// Bytes are added from the last index to the first, so [1, 2, 3] is added as 3, 2, 1.
		/// ItemAt reads the stored vector from index 0 upward.
		/// </summary>
		public static Chunk WriteReversed(IWireWriter writer, byte[] bytes)
		{
			writer.StartVector(1, bytes.Length, 1);
			for (int index = bytes.Length - 1; index >= 0; index--)
			{
				writer.AddByte(bytes[index]);
			}

			return writer.EndVector();
		}

		public bool TryWriteD(uint value)
		{
			int offset = storage.FieldOffset(10);
			if (offset != 0)
			{
				storage.Reader().PutUInt(offset + storage.Position(), value);
				return true;
			}

			return false;
		}
	}
}
