/*
 * A struct view over an encoded union table with two fields, a kind read as NodeType and a value
 * that ReadTable opens as another table. WriteMessage takes the kind from the holder's Message2
 * and serialises its payload first with Message2.ReadFieldValue. It then calls WriteKindAndSize,
 * which passes 2 to builder.zu, adds the value and then the kind, and ends with BeginTable.
 * Reading starts from GetRoot or Assign; ReadKind gives the tag, ReadTable<TTable> opens the value
 * as any IEncodedField struct, and ReadMessageInto rebuilds a Message2 by choosing a table type
 * and conversion for each kind.
 */
using System;

namespace com.teldevel.cps.rt
{
	public struct MessageReader : IEncodedField
	{
		private FieldStorage storage;

		public AfterStrOperation ValueAsAfterStrOperation()
		{
			// Value on an empty Nullable throws InvalidOperationException, so each ValueAsX
			// accessor needs the value field to be present. ReadTable does not compare against the
			// stored kind, so the caller must pick the type that ReadKind reports.
			return ReadTable<AfterStrOperation>().Value;
		}

		public static void WriteHeaderTwo(IWireWriter builder)
		{
			builder.zu(2);
		}

		public Nullable<TTable> ReadTable<TTable>() where TTable : struct, IEncodedField
		{
			int num = storage.abw(6);
			if (num == 0)
			{
				// A zero lookup means the value field is absent, giving an empty Nullable instead
				// of a table.
				return default(Nullable<TTable>);
			}
			return new Nullable<TTable>(storage.FF0H6DTCzWq0X<TTable>(num + storage.dhj_BTg5Q0TLYitD()));
		}

		public static FieldResult<MessageReader> WriteMessage(IWireWriter builder, MessageHolder holder)
		{
			if (holder == null)
			{
				// A null holder writes nothing and gives a default result.
				return default(FieldResult<MessageReader>);
			}
			// A holder whose message is null writes kind Null with value 0.
			NodeType type_ = ((holder.Message() != null) ? holder.Message().Kind() : NodeType.Null);
			// The payload is serialised before WriteKindAndSize is called, because its returned
			// int is the argument that AddValue stores.
			int offset_ = ((holder.Message() != null) ? Message2.ReadFieldValue(builder, holder.Message()) : 0);
			return WriteKindAndSize(builder, type_, offset_);
		}

		public UIntRecord ValueAsUIntRecord()
		{
			return ReadTable<UIntRecord>().Value;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Buffer()
		{
			return storage.abv();
		}

		public GreaterThanOrEqualsOperation ValueAsGreaterThanOrEqualsOperation()
		{
			return ReadTable<GreaterThanOrEqualsOperation>().Value;
		}

		public static void AddKind(IWireWriter builder, NodeType kind)
		{
			// The kind is narrowed to a byte, the same width KindValidator.ValidateKind takes when
			// it checks this field.
			builder.Z0xVcC2Dy4_a8(0, (byte)kind, 0);
		}

		public AddOperation ValueAsAddOperation()
		{
			return ReadTable<AddOperation>().Value;
		}

		public MessageReader Assign(int numBytesIndex, IWireReader numBytes)
		{
			SetBuffer(numBytesIndex, numBytes);
			return this;
		}

		public BoolRecord ValueAsBoolRecord()
		{
			return ReadTable<BoolRecord>().Value;
		}

		public static MessageReader GetRoot(IWireReader reader)
		{
			return GetRootAs(reader, default(MessageReader));
		}

		public static void AddValue(IWireWriter builder, int value)
		{
			builder.qhy8c2iEc0cCOJS(1, value, 0);
		}

		public BoolBlob ValueAsBoolBlob()
		{
			return ReadTable<BoolBlob>().Value;
		}

		public static void CheckRuntime()
		{
			ThrowHelper.aah();
		}

		public BooleanValue ValueAsBooleanValue()
		{
			return ReadTable<BooleanValue>().Value;
		}

		public static FieldResult<MessageReader> BeginTable(IWireWriter builder)
		{
			return new FieldResult<MessageReader>(builder.zs());
		}

		[System.Runtime.CompilerServices.SpecialName]
		public NodeType ReadKind()
		{
			int num = storage.abw(4);
			if (num == 0)
			{
				// An absent kind reads as Null, which matches no case in ReadMessageInto, so the
				// payload stays null.
				return NodeType.Null;
			}
			return (NodeType)storage.abv().PLwNKb_xC(num + storage.dhj_BTg5Q0TLYitD());
		}

		public void SetBuffer(int numBytesIndex, IWireReader numBytes)
		{
			storage = new FieldStorage(numBytesIndex, numBytes);
		}

		public AfterIndexOperation ValueAsAfterIndexOperation()
		{
			return ReadTable<AfterIndexOperation>().Value;
		}

		public BoolField ValueAsBoolField()
		{
			return ReadTable<BoolField>().Value;
		}

		public Element ValueAsElement()
		{
			return ReadTable<Element>().Value;
		}

		public void ReadMessageInto(MessageHolder holder)
		{
			// Replaces any message already in the holder with a fresh one whose payload stays null
			// unless a case below sets it.
			holder.SetMessage(new Message2());
			holder.Message().SetKind(ReadKind());
			switch (ReadKind())
			{
			case NodeType.OPERATION_ABS:
				// Each case looks the table up twice, once for HasValue and once for Value, so an
				// absent table leaves a null payload instead of throwing. For OPERATION_ABS with a
				// table present, the Element becomes a Token through CreateToken, which AsAi on
				// the new message returns.
				holder.Message().SetPayload((!ReadTable<Element>().HasValue) ? null : ReadTable<Element>().Value.CreateToken());
				break;
			case NodeType.OPERATION_ADD:
				holder.Message().SetPayload((!ReadTable<AddOperation>().HasValue) ? null : ReadTable<AddOperation>().Value.ic());
				break;
			case NodeType.OPERATION_ADDDAYS:
				holder.Message().SetPayload((!ReadTable<LicenseRecord>().HasValue) ? null : ReadTable<LicenseRecord>().Value.ToDraft());
				break;
			case NodeType.OPERATION_ANY:
				holder.Message().SetPayload((!ReadTable<Packet>().HasValue) ? null : ReadTable<Packet>().Value.CreateBody());
				break;
			case NodeType.OPERATION_ABSPATH:
				holder.Message().SetPayload((!ReadTable<AbsolutePathOperation>().HasValue) ? null : ReadTable<AbsolutePathOperation>().Value.tdhmlvzU6c34());
				break;
			case NodeType.OPERATION_AFTERINDEX:
				holder.Message().SetPayload((!ReadTable<AfterIndexOperation>().HasValue) ? null : ReadTable<AfterIndexOperation>().Value.KHies66hpD2D());
				break;
			case NodeType.OPERATION_AFTERSTR:
				holder.Message().SetPayload((!ReadTable<AfterStrOperation>().HasValue) ? null : ReadTable<AfterStrOperation>().Value.z5sj6PxmZRZa());
				break;
			case NodeType.OPERATION_BEFOREINDEX:
				holder.Message().SetPayload((!ReadTable<IntBlob>().HasValue) ? null : ReadTable<IntBlob>().Value.ToIntValue());
				break;
			case NodeType.OPERATION_BEFORESTR:
				holder.Message().SetPayload((!ReadTable<BoolField>().HasValue) ? null : ReadTable<BoolField>().Value.ReadParam());
				break;
			case NodeType.OPERATION_ENCODE64:
				holder.Message().SetPayload((!ReadTable<BoolBlob>().HasValue) ? null : ReadTable<BoolBlob>().Value.ToBoolValue());
				break;
			case NodeType.OPERATION_ENDTIME:
				holder.Message().SetPayload((!ReadTable<BooleanValue>().HasValue) ? null : ReadTable<BooleanValue>().Value.ToDraft());
				break;
			case NodeType.OPERATION_EQUALSNOTCASE:
				holder.Message().SetPayload((!ReadTable<UIntRecord>().HasValue) ? null : ReadTable<UIntRecord>().Value.ToUIntHolder());
				break;
			case NodeType.OPERATION_GREATERTHAN:
				holder.Message().SetPayload((!ReadTable<BoolRecord>().HasValue) ? null : ReadTable<BoolRecord>().Value.ToBoolHolder());
				break;
			case NodeType.OPERATION_GREATERTHANOREQUALS:
				holder.Message().SetPayload((!ReadTable<GreaterThanOrEqualsOperation>().HasValue) ? null : ReadTable<GreaterThanOrEqualsOperation>().Value.OXycReSkyM9D());
				break;
			case NodeType.OPERATION_HASCASESTR:
				// HASCASESTR has no data to read, so this case yields a new EmptyPayload.
				holder.Message().SetPayload((!ReadTable<RefReader>().HasValue) ? null : ReadTable<RefReader>().Value.ReadPayload());
				break;
			}
		}

		public static FieldResult<MessageReader> WriteKindAndSize(IWireWriter builder, NodeType kind, int value)
		{
			// The value is the int that ReadFieldValue returned, or 0; it is added before the
			// kind.
			builder.zu(2);
			AddValue(builder, value);
			AddKind(builder, kind);
			return BeginTable(builder);
		}

		public static MessageReader GetRootAs(IWireReader reader, MessageReader target)
		{
			// The target struct is passed by value, so only the returned copy carries the new
			// storage.
			return target.Assign(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader);
		}

		public IntBlob ValueAsIntBlob()
		{
			return ReadTable<IntBlob>().Value;
		}

		public AbsolutePathOperation ValueAsAbsolutePathOperation()
		{
			return ReadTable<AbsolutePathOperation>().Value;
		}

		public LicenseRecord ValueAsLicenseRecord()
		{
			return ReadTable<LicenseRecord>().Value;
		}

		public MessageHolder ReadMessage()
		{
			MessageHolder holder = new MessageHolder();
			ReadMessageInto(holder);
			return holder;
		}

		public RefReader ValueAsRefReader()
		{
			return ReadTable<RefReader>().Value;
		}

		public Packet ValueAsPacket()
		{
			return ReadTable<Packet>().Value;
		}
	}
}
