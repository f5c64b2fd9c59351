using System;

namespace com.teldevel.cps.rt
{
	/// <summary>Position (as handed out by the writer) of a table, struct or blob of type <typeparamref name="T"/>.</summary>
	public struct FieldResult<T> where T : struct
	{
		public int Value;

		public FieldResult(int value)
		{
			Value = value;
		}
	}

	/// <summary>Position of a vector written by the writer.</summary>
	public struct Chunk
	{
		public int Value;

		public Chunk(int value)
		{
			Value = value;
		}
	}

	/// <summary>A table or struct read in place from a buffer (each binds itself to its position).</summary>
	public interface IEncodedField
	{
	}

	/// <summary>
	/// Access to a table in a buffer: its position, its fields through the vtable (offset 0 means
	/// absent), vectors and nested tables. Several generations of member names stand side by side.
	/// </summary>
	public struct FieldStorage
	{
		private readonly int position;
		private readonly IWireReader reader;

		public FieldStorage(int position, IWireReader reader)
		{
			this.position = position;
			this.reader = reader;
		}

		public int Position() => position;
		public int GetPosition() => position;
		public int dhj_BTg5Q0TLYitD() => position;
		public int E8sNzT4zsYN9yxEj() => position;

		public IWireReader Reader() => reader;
		public IWireReader GetReader() => reader;
		public IWireReader abv() => reader;
		public IWireReader abn() => reader;

		/// <summary>Offset of the field at vtable offset vtableOffset from the table start, 0 when absent.</summary>
		public int FieldOffset(int vtableOffset)
		{
			int vtable = position - reader.ReadInt32(position);
			return vtableOffset < reader.ReadInt16(vtable) ? reader.ReadInt16(vtable + vtableOffset) : 0;
		}

		public int GetFieldOffset(int vtableOffset) => FieldOffset(vtableOffset);
		public int abw(int vtableOffset) => FieldOffset(vtableOffset);

		/// <summary>Position of the table that the offset stored at offset points to.</summary>
		public int Indirect(int offset) => offset + reader.ReadInt32(offset);

		/// <summary>Number of elements of the vector of the field at offset (as FieldOffset gives it).</summary>
		public int VectorLength(int offset)
		{
			return offset == 0 ? 0 : reader.ReadInt32(Indirect(position + offset));
		}

		/// <summary>Position of the first element of the vector of the field at offset (as FieldOffset gives it).</summary>
		public int VectorStart(int offset) => Indirect(position + offset) + 4;

		public ArraySegment<byte>? VectorSegment(int vtableOffset)
		{
			int offset = FieldOffset(vtableOffset);
			if (offset == 0)
			{
				return null;
			}
			return reader.GetSegment(VectorStart(offset), VectorLength(offset));
		}

		public T[] VectorToArray<T>(int vtableOffset) where T : struct
		{
			int offset = FieldOffset(vtableOffset);
			return offset == 0 ? null : reader.CopyArray<T>(VectorStart(offset), VectorLength(offset));
		}
	}
}
