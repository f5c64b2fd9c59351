/*
 * Reads and writes a three-field table, a uint version and two byte vectors, and converts it to
 * and from PacketBody. WritePacket builds the head and tail vectors with their bytes added in
 * reverse index order. Then WritePacketFrame opens the table, adds the slots and closes it in
 * Begin. On reading, slot n sits at offset 4 + 2n: Version at 4, the head (ItemCount, ReadItem) at
 * 6 and the tail (ExtraCount, ReadByteAt) at 8. A zero offset reads as 0 or as an empty list, and
 * the TryWrite methods patch fields already present in place.
 */
using System;
using System.Collections.Generic;

namespace com.teldevel.cps.rt
{
	public struct Packet : IEncodedField
	{
		private FieldStorage storage;

		/// <summary>
		/// A null body gives a default result. A null Head or Tail leaves that Chunk at its
		/// default. Both vectors are finished before WritePacketFrame opens the table.
		/// </summary>
		public static FieldResult<Packet> WritePacket(IWireWriter writer, PacketBody body)
		{
			if (body == null)
			{
				return default(FieldResult<Packet>);
			}

			Chunk head;
			head = default(Chunk);
			if (body.Head() != null)
			{
				byte[] headBytes = body.Head().ToArray();
				head = WriteReversedBytes(writer, headBytes);
			}

			Chunk tail;
			tail = default(Chunk);
			if (body.Tail() != null)
			{
				byte[] tailBytes = body.Tail().ToArray();
				tail = WriteReversedBytesB(writer, tailBytes);
			}

			return WritePacketFrame(writer, body.Version(), head, tail);
		}

		/// <summary>
		/// Like WriteCount, this only opens a byte vector and leaves adding the bytes and calling
		/// EndVector to the caller.
		/// </summary>
		public static void WriteLength(IWireWriter writer, int length)
		{
			writer.StartVector(1, length, 1);
		}

		public static Chunk WritePointerSpan(IWireWriter writer, nint pointer, int length)
		{
			writer.StartVector(1, length, 1);
			writer.AddPointer<byte>(pointer, length);
			return writer.EndVector();
		}

		/// <summary>
		/// Reads the tail vector at offset 8 and returns 0 when the offset is 0. index is not
		/// checked against ExtraCount().
		/// </summary>
		public byte ReadByteAt(int index)
		{
			int offset = storage.FieldOffset(8);
			if (offset == 0)
			{
				return 0;
			}

			return storage.Reader().GetByte(storage.VectorStart(offset) + index);
		}

		public PacketBody CreateBody()
		{
			PacketBody body = new PacketBody();
			FillBody(body);
			return body;
		}

		/// <summary>
		/// Adds bytes from last to first, so a head of [4, 5, 6] is added as 6, 5, 4.
		/// WriteReversedBytesB does the same for the tail.
		/// </summary>
		public static Chunk WriteReversedBytes(IWireWriter writer, byte[] bytes)
		{
			writer.StartVector(1, bytes.Length, 1);
			for (int index = bytes.Length - 1; index >= 0; index--)
			{
				writer.AddByte(bytes[index]);
			}

			return writer.EndVector();
		}

		public static void WriteCount(IWireWriter writer, int count)
		{
			writer.StartVector(1, count, 1);
		}

		public static Chunk WriteSegmentBytes(IWireWriter writer, ArraySegment<byte> segment)
		{
			writer.StartVector(1, segment.Count, 1);
			writer.AddSegment<byte>(segment);
			return writer.EndVector();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public int ItemCount()
		{
			int offset = storage.FieldOffset(6);
			if (offset == 0)
			{
				return 0;
			}

			return storage.VectorLength(offset);
		}

		/// <summary>
		/// Reads the head vector at offset 6, the vector ItemCount measures; index is not checked.
		/// </summary>
		public byte ReadItem(int index)
		{
			int offset = storage.FieldOffset(6);
			if (offset == 0)
			{
				return 0;
			}

			return storage.Reader().GetByte(storage.VectorStart(offset) + index);
		}

		/// <summary>
		/// Slot 1 holds the head offset, read back at field offset 6.
		/// </summary>
		public static void WriteChunk(IWireWriter writer, Chunk chunk)
		{
			writer.AddOffset(1, chunk.Value, 0);
		}

		public static void WriteVersion(IWireWriter writer, uint version)
		{
			writer.AddUInt(0, version, 0u);
		}

		/// <summary>
		/// ReadPayload and ReadTail both copy the tail vector at offset 8. The head at 6 is reached
		/// through ReadItem or ReadSegmentA.
		/// </summary>
		public byte[] ReadPayload()
		{
			return storage.VectorToArray<byte>(8);
		}

		public byte[] ReadTail()
		{
			return storage.VectorToArray<byte>(8);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public uint Version()
		{
			int offset = storage.FieldOffset(4);
			if (offset == 0)
			{
				return 0u;
			}

			return storage.Reader().GetUInt(offset + storage.Position());
		}

		[System.Runtime.CompilerServices.SpecialName]
		public int ExtraCount()
		{
			int offset = storage.FieldOffset(8);
			if (offset == 0)
			{
				return 0;
			}

			return storage.VectorLength(offset);
		}

		public static void Init()
		{
			ThrowHelper.EnsureVersion();
		}

		/// <summary>
		/// The stored int is relative to the reader's position, so position 4 holding 16 binds the
		/// table at 20.
		/// </summary>
		public static Packet ReadInto(IWireReader reader, Packet packet)
		{
			return packet.Bind2(reader.GetInt(reader.Position()) + reader.Position(), reader);
		}

		/// <summary>
		/// TryWriteA patches the tail at offset 8 and TryWriteC the head at 6. Both return false
		/// without writing when that offset is 0.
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

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Source()
		{
			return storage.Reader();
		}

		public static Packet FromCursor(IWireReader reader)
		{
			return ReadInto(reader, default(Packet));
		}

		public static Chunk WriteBytesA(IWireWriter writer, byte[] bytes)
		{
			writer.StartVector(1, bytes.Length, 1);
			writer.AddArray<byte>(bytes);
			return writer.EndVector();
		}

		public static Chunk WriteBytesB(IWireWriter writer, byte[] bytes)
		{
			writer.StartVector(1, bytes.Length, 1);
			writer.AddArray<byte>(bytes);
			return writer.EndVector();
		}

		public static Chunk WriteReversedBytesB(IWireWriter writer, byte[] bytes)
		{
			writer.StartVector(1, bytes.Length, 1);
			for (int index = bytes.Length - 1; index >= 0; index--)
			{
				writer.AddByte(bytes[index]);
			}

			return writer.EndVector();
		}

		public ArraySegment<byte>? ReadSegmentA()
		{
			return storage.VectorSegment(6);
		}

		/// <summary>
		/// Overwrites the version at offset 4 in place; returns false when it was not written.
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

		public static Chunk WriteSegmentB(IWireWriter writer, ArraySegment<byte> segment)
		{
			writer.StartVector(1, segment.Count, 1);
			writer.AddSegment<byte>(segment);
			return writer.EndVector();
		}

		public Packet Bind2(int position, IWireReader reader)
		{
			Bind(position, reader);
			return this;
		}

		public static FieldResult<Packet> Begin(IWireWriter writer)
		{
			return new FieldResult<Packet>(writer.EndTable());
		}

		/// <summary>
		/// Head and Tail are always set to new lists, so an absent vector comes back as an empty
		/// list rather than null. The loop conditions call ItemCount and ExtraCount on every pass.
		/// </summary>
		public void FillBody(PacketBody body)
		{
			body.SetVersion(Version());
			body.SetHead(new List<byte>());
			for (int index = 0; index < ItemCount(); index++)
			{
				body.Head().Add(ReadItem(index));
			}

			body.SetTail(new List<byte>());
			for (int index = 0; index < ExtraCount(); index++)
			{
				body.Tail().Add(ReadByteAt(index));
			}
		}

		/// <summary>
		/// Opens the same three-slot table as WritePacketFrame and leaves the fields and the
		/// closing Begin call to the caller.
		/// </summary>
		public static void WriteEmptyBody(IWireWriter writer)
		{
			writer.StartTable(3);
		}

		public static Chunk WritePointerB(IWireWriter writer, nint pointer, int length)
		{
			writer.StartVector(1, length, 1);
			writer.AddPointer<byte>(pointer, length);
			return writer.EndVector();
		}

		public bool TryWriteC(int index, byte value)
		{
			int offset = storage.FieldOffset(6);
			if (offset != 0)
			{
				storage.Reader().PutByte(storage.VectorStart(offset) + index, value);
				return true;
			}

			return false;
		}

		public ArraySegment<byte>? ReadSegmentB()
		{
			return storage.VectorSegment(8);
		}

		/// <summary>
		/// Slot 2 holds the tail offset, read back at field offset 8.
		/// </summary>
		public static void WriteTrailer(IWireWriter writer, Chunk chunk)
		{
			writer.AddOffset(2, chunk.Value, 0);
		}

		/// <summary>
		/// Tail goes to slot 2, head to slot 1 and version to slot 0, and they are read at offsets
		/// 8, 6 and 4.
		/// </summary>
		public static FieldResult<Packet> WritePacketFrame(IWireWriter writer, uint version, Chunk head, Chunk tail)
		{
			writer.StartTable(3);
			WriteTrailer(writer, tail);
			WriteChunk(writer, head);
			WriteVersion(writer, version);
			return Begin(writer);
		}

		public void Bind(int position, IWireReader reader)
		{
			storage = new FieldStorage(position, reader);
		}
	}
}
