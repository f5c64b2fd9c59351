/*
 * A struct view over a fieldless encoded table that stands for the EmptyPayload of an
 * OPERATION_HASCASESTR message. WritePayload returns a default result for a null payload and
 * otherwise runs StartTable and then Finish. ReadPayload returns a new EmptyPayload, since
 * ReadEmptyPayload has nothing to copy. GetRoot, GetRootAs, Assign and SetBuffer set up the
 * FieldStorage that Buffer exposes.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt
{
	public struct RefReader : IEncodedField
	{
		private FieldStorage storage;

		public void ReadEmptyPayload(EmptyPayload payload)
		{
		}

		public static FieldResult<RefReader> Finish(IWireWriter builder)
		{
			return new FieldResult<RefReader>(builder.zs());
		}

		public RefReader Assign(int numBytesIndex, IWireReader numBytes)
		{
			SetBuffer(numBytesIndex, numBytes);
			return this;
		}

		public static RefReader GetRoot(IWireReader reader)
		{
			return GetRootAs(reader, default(RefReader));
		}

		public void SetBuffer(int numBytesIndex, IWireReader numBytes)
		{
			storage = new FieldStorage(numBytesIndex, numBytes);
		}

		public static void StartTable(IWireWriter builder)
		{
			builder.zu(0);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Buffer()
		{
			return storage.abv();
		}

		public static FieldResult<RefReader> WritePayload(IWireWriter builder, EmptyPayload payload)
		{
			if (payload == null)
			{
				return default(FieldResult<RefReader>);
			}
			StartTable(builder);
			return Finish(builder);
		}

		public static RefReader GetRootAs(IWireReader reader, RefReader target)
		{
			// The target struct is passed by value, so only the returned copy carries the new
			// storage.
			return target.Assign(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader);
		}

		public EmptyPayload ReadPayload()
		{
			EmptyPayload payload = new EmptyPayload();
			ReadEmptyPayload(payload);
			return payload;
		}

		public static void ResetReader()
		{
			ThrowHelper.aah();
		}
	}
}
