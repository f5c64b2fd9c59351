/*
 * A struct view over an encoded table with no fields, paired with the fieldless EmptyRecord
 * object. Writing runs StartTable and then Finish on the same builder, and WriteRecord wraps both.
 * Reading starts at GetRoot or GetRootAs, which compute a position from the reader and pass it
 * with the reader to Assign, where SetBuffer keeps both in FieldStorage. ReadRecord copies nothing
 * into the record, because the table has nothing to copy.
 */
using System;

namespace com.teldevel.cps.rt
{
	public struct AddressReader : IEncodedField
	{
		private FieldStorage storage;

		public static void StartTable(IWireWriter builder)
		{
			builder.zu(0);
		}

		public void SetBuffer(int numBytesIndex, IWireReader numBytes)
		{
			storage = new FieldStorage(numBytesIndex, numBytes);
		}

		public static FieldResult<AddressReader> Finish(IWireWriter builder)
		{
			return new FieldResult<AddressReader>(builder.zs());
		}

		public static AddressReader GetRootAs(IWireReader reader, AddressReader target)
		{
			// The target parameter is a struct passed by value, so Assign sets up a local copy and
			// returns it; the caller's own variable is left unchanged.
			return target.Assign(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Buffer()
		{
			return storage.abv();
		}

		public static void CheckRuntime()
		{
			ThrowHelper.aah();
		}

		public void ReadRecordInto(EmptyRecord record)
		{
		}

		public static AddressReader GetRoot(IWireReader reader)
		{
			return GetRootAs(reader, default(AddressReader));
		}

		public static FieldResult<AddressReader> WriteRecord(IWireWriter builder, EmptyRecord record)
		{
			// A null record writes nothing and gives a default result rather than an empty table.
			if (record == null)
			{
				return default(FieldResult<AddressReader>);
			}
			StartTable(builder);
			return Finish(builder);
		}

		public AddressReader Assign(int numBytesIndex, IWireReader numBytes)
		{
			SetBuffer(numBytesIndex, numBytes);
			return this;
		}

		public EmptyRecord ReadRecord()
		{
			EmptyRecord record = new EmptyRecord();
			ReadRecordInto(record);
			return record;
		}
	}
}
