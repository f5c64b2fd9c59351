/*
 * Provides a byte array with typed reads and writes at explicit offsets. ByteArrayBuffer wraps a
 * caller's array and grows by reallocating, moving the old content to the end. That suits the
 * Put*Array methods, which subtract the byte count from the offset they are given and return the
 * new, lower offset. IWireReader range-checks its typed accesses with CheckRange and stores
 * multi-byte values in the host's byte order. Position is only a stored cursor: no read or write
 * moves it, and Duplicate and BufferFieldReader create extra cursors over the same storage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace com.teldevel.cps.rt
{
	/// <summary>
	/// The backing array and its length are kept in separate fields, so a subclass must set both
	/// after replacing the array, as UpdateBase does.
	/// </summary>
	public abstract class ByteBufferBase
	{
		private byte[] data;

		private int length;

		public int Length()
		{
			return length;
		}

		protected void SetBytes(byte[] value)
		{
			data = value;
		}

		protected void SetLength(int value)
		{
			length = value;
		}

		/// <summary>
		/// Returns the live array, not a copy, so writes through it change the buffer.
		/// </summary>
		public byte[] GetBytes()
		{
			return data;
		}

		public abstract void Grow(int size);
	}
	/// <summary>
	/// The caller's array is used directly and is not copied.
	/// </summary>
	public sealed class ByteArrayBuffer : ByteBufferBase
	{
		private byte[] buffer;

		public ByteArrayBuffer(byte[] data)
		{
			buffer = data;
			UpdateBase();
		}

		private void UpdateBase()
		{
			SetLength(buffer.Length);
			SetBytes(buffer);
		}

		public override void Grow(int size)
		{
			// 3221225472 is 0xC0000000, the top two bits of an int. Any current length of 2^30
			// bytes or more sets one of them and is refused.
			if ((Length() & 3221225472L) != 0L)
			{
				throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
			}
			// A size equal to the current length is accepted and simply reallocates.
			if (size < Length())
			{
				throw new Exception("ByteBuffer: cannot truncate buffer.");
			}
			byte[] array = new byte[size];
			// Old bytes go to the end of the new array. For example, growing from 16 to 32 puts
			// them at 16..31 and leaves 0..15 zero. Offsets counted from the end stay valid, while
			// offsets counted from the start move up by 16.
			Buffer.BlockCopy(buffer, 0, array, size - Length(), Length());
			// Anything taken earlier from GetBytes, GetSegment or CreateStream still refers to the
			// old array.
			buffer = array;
			UpdateBase();
		}
	}
	public class IWireReader
	{
		/// <summary>
		/// Element sizes for the primitive types that typed array puts accept. For any other type,
		/// GetTypeSize throws the dictionary's KeyNotFoundException.
		/// </summary>
		private static Dictionary<Type, int> typeSizes = new Dictionary<Type, int>
		{
			{
				typeof(bool),
				1
			},
			{
				typeof(float),
				4
			},
			{
				typeof(double),
				8
			},
			{
				typeof(sbyte),
				1
			},
			{
				typeof(byte),
				1
			},
			{
				typeof(short),
				2
			},
			{
				typeof(ushort),
				2
			},
			{
				typeof(int),
				4
			},
			{
				typeof(uint),
				4
			},
			{
				typeof(ulong),
				8
			},
			{
				typeof(long),
				8
			}
		};

		private ByteBufferBase buffer;

		private int position;

		/// <summary>
		/// Both fields share offset 0, so a float's bits can be read as an int and back without any
		/// numeric conversion.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		private struct IntFloatUnion
		{
			[FieldOffset(0)]
			public int IntValue;

			[FieldOffset(0)]
			public float FloatValue;
		}

		public static int GetArrayByteCount<T>(T[] array)
		{
			return GetTypeSize<T>() * array.Length;
		}

		public static bool IsSupportedType<T>()
		{
			return typeSizes.ContainsKey(typeof(T));
		}

		public static int GetTypeSize<T>()
		{
			return typeSizes[typeof(T)];
		}

		public static int GetSegmentByteCount<T>(ArraySegment<T> segment)
		{
			return GetTypeSize<T>() * segment.Count;
		}

		public static uint SwapUInt32(uint value)
		{
			// Reverses byte order, for example 0x11223344 becomes 0x44332211.
			return ((value & 0xFF) << 24) | ((value & 0xFF00u) << 8) | ((value & 0xFF0000u) >> 8) | ((value & 0xFF000000u) >> 24);
		}

		public static ushort SwapUInt16(ushort value)
		{
			return (ushort)(((value & 0xFF) << 8) | ((value & 0xFF00) >>> 8));
		}

		public static ulong SwapUInt64(ulong value)
		{
			return ((value & 0xFF) << 56) | ((value & 0xFF00) << 40) | ((value & 0xFF0000) << 24) | ((value & 0xFF000000L) << 8) | ((value & 0xFF00000000L) >> 8) | ((value & 0xFF0000000000L) >> 24) | ((value & 0xFF000000000000L) >> 40) | ((value & 0xFF00000000000000L) >> 56);
		}

		/// <summary>
		/// The new array is zero-filled and the cursor starts at 0.
		/// </summary>
		public IWireReader(int capacity)
			: this(new byte[capacity])
		{
		}

		public IWireReader(byte[] data)
			: this(data, 0)
		{
		}

		/// <summary>
		/// Shares the given buffer without copying; Duplicate relies on this.
		/// </summary>
		public IWireReader(ByteBufferBase source, int startPosition)
		{
			buffer = source;
			position = startPosition;
		}

		public IWireReader(byte[] data, int startPosition)
		{
			buffer = new ByteArrayBuffer(data);
			position = startPosition;
		}

		[SpecialName]
		public int Capacity()
		{
			return buffer.Length();
		}

		private void CheckRange(int offset, int length)
		{
			// Written as a subtraction so that offset + length cannot overflow. For a length-8
			// buffer, offset 6 with length 4 throws because 6 > 4, while offset 4 passes and
			// covers bytes 4..7.
			if (offset < 0 || offset > buffer.Length() - length)
			{
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Delegates to Grow, so size must be at least the current length, and existing content
		/// ends up at the end of the new array.
		/// </summary>
		public void EnsureCapacity(int size)
		{
			buffer.Grow(size);
		}

		[SpecialName]
		public int Position()
		{
			return position;
		}

		[SpecialName]
		public void SetPosition(int value)
		{
			position = value;
		}

		public void Reset()
		{
			position = 0;
		}

		/// <summary>
		/// Does no range check itself; every Put* caller runs CheckRange first. Bytes are written
		/// in host order, so on a little-endian host 0x0102 with count 2 becomes 02 01.
		/// </summary>
		protected void WriteBytes(int offset, int count, ulong value)
		{
			if (BitConverter.IsLittleEndian)
			{
				for (int i = 0; i < count; i++)
				{
					buffer.GetBytes()[offset + i] = (byte)(value >> i * 8);
				}
				return;
			}
			for (int j = 0; j < count; j++)
			{
				buffer.GetBytes()[offset + count - 1 - j] = (byte)(value >> j * 8);
			}
		}

		/// <summary>
		/// Mirrors WriteBytes, so a value written and read on the same host round-trips. Only count
		/// bytes are assembled; the callers' casts restore the sign, so FF FF read through
		/// ReadInt16 gives 0xFFFF and then -1.
		/// </summary>
		protected ulong ReadInteger(int offset, int count)
		{
			CheckRange(offset, count);
			ulong result = 0uL;
			if (BitConverter.IsLittleEndian)
			{
				for (int i = 0; i < count; i++)
				{
					result |= (ulong)((long)buffer.GetBytes()[offset + i] << i * 8);
				}
			}
			else
			{
				for (int j = 0; j < count; j++)
				{
					result |= (ulong)((long)buffer.GetBytes()[offset + count - 1 - j] << j * 8);
				}
			}
			return result;
		}

		public ArraySegment<byte> GetSegment(int offset, int count)
		{
			// No copy is made, and only ArraySegment's own argument check guards the range.
			return new ArraySegment<byte>(buffer.GetBytes(), offset, count);
		}

		public MemoryStream CreateStream(int offset, int count)
		{
			// This MemoryStream constructor gives a writable stream over the same array, so writes
			// to it change the buffer.
			return new MemoryStream(buffer.GetBytes(), offset, count);
		}

		/// <summary>
		/// Here count is a byte count, not an element count: Marshal.Copy copies count bytes and
		/// the offset drops by count. T is only checked for being a supported type.
		/// </summary>
		public int PutArrayFromPointer<T>(int offset, IntPtr source, int count) where T : struct
		{
			if (source == IntPtr.Zero)
			{
				throw new ArgumentNullException("Cannot add a null pointer");
			}
			if (count <= 0)
			{
				throw new ArgumentException("Cannot put an empty array");
			}
			if (!IsSupportedType<T>())
			{
				throw new ArgumentException("Cannot put an array of type " + typeof(T)?.ToString() + " into this buffer");
			}
			if (BitConverter.IsLittleEndian)
			{
				// Filling goes backward: the data ends at the given offset, and the returned start
				// offset can serve as the end offset of the next put.
				offset -= count;
				CheckRange(offset, count);
				Marshal.Copy(source, buffer.GetBytes(), offset, count);
			}
			else
			{
				throw new NotImplementedException("Big Endian Support not implemented yet for putting typed arrays");
			}
			return offset;
		}

		public int PutArraySegment<T>(int offset, ArraySegment<T> segment) where T : struct
		{
			// default(ArraySegment<T>) has a null Array, so this rejects segments that were never
			// given one.
			if (segment.Equals(default(ArraySegment<T>)))
			{
				throw new ArgumentNullException("Cannot put a uninitialized array segment");
			}
			if (segment.Count == 0)
			{
				throw new ArgumentException("Cannot put an empty array");
			}
			if (!IsSupportedType<T>())
			{
				throw new ArgumentException("Cannot put an array of type " + typeof(T)?.ToString() + " into this buffer");
			}
			if (BitConverter.IsLittleEndian)
			{
				// Three ints at offset 64 take 12 bytes, land at 52..63, and 52 is returned.
				int byteCount = GetSegmentByteCount<T>(segment);
				offset -= byteCount;
				CheckRange(offset, byteCount);
				// Segment.Offset counts elements, while BlockCopy counts bytes, so the offset is
				// scaled by the element size.
				int sourceOffset = GetTypeSize<T>() * segment.Offset;
				Buffer.BlockCopy(segment.Array, sourceOffset, buffer.GetBytes(), offset, byteCount);
			}
			else
			{
				throw new NotImplementedException("Big Endian Support not implemented yet for putting typed arrays");
			}
			return offset;
		}

		public int PutArray<T>(int offset, T[] values) where T : struct
		{
			if (values == null)
			{
				throw new ArgumentNullException("Cannot put a null array");
			}
			// The segment covers the whole array, so an empty array is then rejected by the Count
			// check.
			return PutArraySegment(offset, new ArraySegment<T>(values));
		}

		public T[] CopyArray<T>(int offset, int count) where T : struct
		{
			// The range check uses count, while the copy uses count times the element size; every
			// caller in this class passes byte, where the two are equal.
			CheckRange(offset, count);
			T[] array = new T[count];
			Buffer.BlockCopy(buffer.GetBytes(), offset, array, 0, GetArrayByteCount(array));
			return array;
		}

		public byte[] ToArray()
		{
			return CopyArray<byte>(0, Capacity());
		}

		public byte[] GetRemainingBytes()
		{
			// Copies from the cursor to the end of the buffer without moving the cursor.
			return CopyArray<byte>(Position(), Capacity() - Position());
		}

		public byte[] SliceBytes(int offset, int count)
		{
			return CopyArray<byte>(offset, count);
		}

		public string ReadUtf8String(int offset, int count)
		{
			// No CheckRange here; Encoding validates the offset and count itself.
			return Encoding.UTF8.GetString(buffer.GetBytes(), offset, count);
		}

		public void PutUtf8String(int offset, string value)
		{
			// The check counts characters. Non-ASCII text encodes to more bytes, and
			// Encoding.UTF8.GetBytes throws if the array runs out.
			CheckRange(offset, value.Length);
			Encoding.UTF8.GetBytes(value, 0, value.Length, buffer.GetBytes(), offset);
		}

		public ushort ReadUInt16(int offset)
		{
			return (ushort)ReadInteger(offset, 2);
		}

		public short ReadInt16(int offset)
		{
			return (short)ReadInteger(offset, 2);
		}

		public uint ReadUInt32(int offset)
		{
			return (uint)ReadInteger(offset, 4);
		}

		public int ReadInt32(int offset)
		{
			return (int)ReadInteger(offset, 4);
		}

		public ulong ReadUInt64(int offset)
		{
			return ReadInteger(offset, 8);
		}

		public long ReadInt64(int offset)
		{
			return (long)ReadInteger(offset, 8);
		}

		public double ReadDouble(int offset)
		{
			return BitConverter.Int64BitsToDouble((long)ReadInteger(offset, 8));
		}

		public float ReadFloat(int offset)
		{
			IntFloatUnion union = default(IntFloatUnion);
			union.FloatValue = 0f;
			// Reinterprets the four stored bytes as float bits, the inverse of PutFloat.
			union.IntValue = (int)ReadInteger(offset, 4);
			return union.FloatValue;
		}

		public void WriteByte(int offset, byte value)
		{
			CheckRange(offset, 1);
			buffer.GetBytes()[offset] = value;
		}

		public void PutByte(int offset, byte value)
		{
			// Identical to WriteByte.
			WriteByte(offset, value);
		}

		public sbyte ReadSByte(int offset)
		{
			CheckRange(offset, 1);
			return (sbyte)buffer.GetBytes()[offset];
		}

		public byte ReadByte(int offset)
		{
			CheckRange(offset, 1);
			return buffer.GetBytes()[offset];
		}

		public void PutSByte(int offset, sbyte value)
		{
			CheckRange(offset, 1);
			buffer.GetBytes()[offset] = (byte)value;
		}

		public void Fill(int offset, byte value, int count)
		{
			// One range check covers the whole run, and the loop then writes byte by byte.
			CheckRange(offset, count);
			for (int i = 0; i < count; i++)
			{
				buffer.GetBytes()[offset + i] = value;
			}
		}

		public void PutUInt16(int offset, ushort value)
		{
			CheckRange(offset, 2);
			WriteBytes(offset, 2, value);
		}

		public void PutInt16(int offset, short value)
		{
			CheckRange(offset, 2);
			// Sign extension from the cast does not matter, because WriteBytes keeps only the low
			// two bytes.
			WriteBytes(offset, 2, (ulong)value);
		}

		public void PutUInt32(int offset, uint value)
		{
			CheckRange(offset, 4);
			WriteBytes(offset, 4, value);
		}

		public void PutInt32(int offset, int value)
		{
			CheckRange(offset, 4);
			WriteBytes(offset, 4, (ulong)value);
		}

		public void PutUInt64(int offset, ulong value)
		{
			CheckRange(offset, 8);
			WriteBytes(offset, 8, value);
		}

		public void PutInt64(int offset, long value)
		{
			CheckRange(offset, 8);
			WriteBytes(offset, 8, (ulong)value);
		}

		public void PutDouble(int offset, double value)
		{
			CheckRange(offset, 8);
			// Stores the IEEE 754 bit pattern of the double, which ReadDouble turns back into a
			// double.
			WriteBytes(offset, 8, (ulong)BitConverter.DoubleToInt64Bits(value));
		}

		public void PutFloat(int offset, float value)
		{
			CheckRange(offset, 4);
			IntFloatUnion union = default(IntFloatUnion);
			union.IntValue = 0;
			union.FloatValue = value;
			WriteBytes(offset, 4, (uint)union.IntValue);
		}

		public IWireReader Duplicate()
		{
			// The copy shares the ByteBufferBase, so writes through either cursor are visible to
			// both. Only the position is separate.
			return new IWireReader(buffer, Position());
		}
	}
	/// <summary>
	/// Helpers for reading a 4-byte field at a cursor and stepping past it.
	/// </summary>
	public class BufferFieldReader
	{
		public static int ReadCurrentInt32(IWireReader reader)
		{
			// Reads at the cursor without moving it.
			return reader.ReadInt32(reader.Position());
		}

		public static IWireReader CloneAndAdvance4(IWireReader reader)
		{
			// The original reader is unchanged; only the returned cursor sits 4 bytes further on.
			IWireReader cursor = reader.Duplicate();
			cursor.SetPosition(cursor.Position() + 4);
			return cursor;
		}
	}
}
