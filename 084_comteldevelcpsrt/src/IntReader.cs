/*
 * A struct view over an encoded table holding one int, plus static helpers that write such a
 * table. Writing runs Create, which calls builder.zu(1), then AddValue, then Finish; FromIntBox
 * wraps Create. Reading starts from GetRoot or Assign, which keep a position and reader in
 * FieldStorage. ReadInt and WriteInt both look the field up through storage.abw(4) and treat a
 * zero result as absent.
 */
using System;

namespace com.teldevel.cps.rt
{
	public struct IntReader : IEncodedField
	{
		private FieldStorage storage;

		public static FieldResult<IntReader> Create(IWireWriter builder, int value)
		{
			builder.zu(1);
			AddValue(builder, value);
			return Finish(builder);
		}

		public static void CheckRuntime()
		{
			ThrowHelper.aah();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public int ReadInt()
		{
			int num = storage.abw(4);
			// An absent field reads as 0, so a missing value cannot be told apart from a stored 0.
			if (num == 0)
			{
				return 0;
			}
			return storage.abv().FtgYFInodVI2(num + storage.dhj_BTg5Q0TLYitD());
		}

		public static void AddValue(IWireWriter builder, int value)
		{
			builder.QeTf3BiaQfQ1(0, value, 0);
		}

		public static IntReader GetRoot(IWireReader reader)
		{
			return GetRootAs(reader, default(IntReader));
		}

		public IntBox ToIntBox()
		{
			IntBox box = new IntBox();
			ReadIntInto(box);
			return box;
		}

		public static FieldResult<IntReader> FromIntBox(IWireWriter builder, IntBox box)
		{
			// A null box writes nothing and gives a default result.
			if (box == null)
			{
				return default(FieldResult<IntReader>);
			}
			return Create(builder, box.Value());
		}

		public static FieldResult<IntReader> Finish(IWireWriter builder)
		{
			return new FieldResult<IntReader>(builder.zs());
		}

		public IntReader Assign(int numBytesIndex, IWireReader numBytes)
		{
			SetBuffer(numBytesIndex, numBytes);
			return this;
		}

		public bool WriteInt(int value)
		{
			int num = storage.abw(4);
			// Only a value already in the buffer is overwritten; with the field absent nothing
			// changes and false is returned.
			if (num != 0)
			{
				storage.abv().g977489NV5Hs(num + storage.dhj_BTg5Q0TLYitD(), value);
				return true;
			}
			return false;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Buffer()
		{
			return storage.abv();
		}

		public void ReadIntInto(IntBox box)
		{
			// ToIntBox relies on this to fill a new box, so an absent field yields a box holding
			// 0.
			box.SetValue(ReadInt());
		}

		public void SetBuffer(int numBytesIndex, IWireReader numBytes)
		{
			storage = new FieldStorage(numBytesIndex, numBytes);
		}

		public static IntReader GetRootAs(IWireReader reader, IntReader target)
		{
			// The target struct is passed by value, so only the returned copy carries the new
			// storage.
			return target.Assign(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader);
		}

		public static void StartTable(IWireWriter builder)
		{
			builder.zu(1);
		}
	}
}
