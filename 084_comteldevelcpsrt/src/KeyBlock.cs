/*
 * Views and writes a fixed block of 64 bytes. The block is bound at a Record field's own position
 * rather than through a stored offset. Bind records a position and a reader, and ReadByte and
 * WriteByte address position plus index. FillBuffer copies all 64 bytes into a ByteBuffer2.
 * WriteBytes and WriteBuffer emit the block into an IWireWriter so Record can add it as a struct
 * field.
 */
namespace com.teldevel.cps.rt
{
	public struct KeyBlock : IEncodedField
	{
		private ByteArrayStorage storage;

		public void WriteByte(int index, byte value)
		{
			storage.Reader().PutByte(storage.Position() + index, value);
		}

		public ByteBuffer2 ToByteBuffer()
		{
			ByteBuffer2 buffer = new ByteBuffer2();
			FillBuffer(buffer);
			return buffer;
		}

		public static FieldResult<KeyBlock> WriteBuffer(IWireWriter writer, ByteBuffer2 buffer)
		{
			if (buffer == null)
			{
				return default(FieldResult<KeyBlock>);
			}

			byte[] bytes = buffer.Bytes();
			return WriteBytes(writer, bytes);
		}

		public KeyBlock Attach(int position, IWireReader reader)
		{
			Bind(position, reader);
			return this;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Source()
		{
			return storage.Reader();
		}

		public byte ReadByte(int index)
		{
			return storage.Reader().GetByte(storage.Position() + index);
		}

		public static FieldResult<KeyBlock> WriteBytes(IWireWriter writer, byte[] bytes)
		{
			// Only bytes[0] to bytes[63] are used, and they are added from bytes[63] down to
			// bytes[0]. An array shorter than 64 throws IndexOutOfRangeException at bytes[index -
			// 1].
			writer.Prep(1, 64);
			for (int index = 64; index > 0; index--)
			{
				writer.PutByte(bytes[index - 1]);
			}

			return new FieldResult<KeyBlock>(writer.Offset());
		}

		public void FillBuffer(ByteBuffer2 buffer)
		{
			buffer.SetBytes(new byte[64]);
			for (int index = 0; index < 64; index++)
			{
				buffer.Bytes()[index] = ReadByte(index);
			}
		}

		public void Bind(int position, IWireReader reader)
		{
			storage = new ByteArrayStorage(position, reader);
		}
	}
}
