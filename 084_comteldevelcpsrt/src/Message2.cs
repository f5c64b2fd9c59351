/*
 * A tagged union in object form: kind holds a NodeType and payload holds an object. Each CreateX
 * factory sets one kind together with one payload type, and the matching AsX accessor reads it
 * back through PayloadAs. ReadFieldValue is the write path used by MessageReader.WriteMessage: it
 * switches on Kind, serialises the payload with that kind's table type, and returns the
 * PU8351eOtLj field of the result. A new instance starts with kind Null and a null payload.
 */
namespace com.teldevel.cps.rt
{
	public class Message2
	{
		/// <summary>
		/// Set only through SetKind; it decides which accessor and serializer ReadFieldValue picks.
		/// </summary>
		private NodeType kind;

		/// <summary>
		/// Held as object, so nothing but the factories ties its type to kind.
		/// </summary>
		private object payload;

		[System.Runtime.CompilerServices.SpecialName]
		public NodeType Kind()
		{
			return kind;
		}

		public FeatureStatus AsS()
		{
			return PayloadAs<FeatureStatus>();
		}

		/// <summary>
		/// For example, CreateBz(request) sets OPERATION_GREATERTHANOREQUALS; AsBz then returns the
		/// same request, and ReadFieldValue writes it through
		/// GreaterThanOrEqualsOperation.v7pVzqUKyO.
		/// </summary>
		public static Message2 CreateBz(ReleaseRequest value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_GREATERTHANOREQUALS);
			message.SetPayload(value);
			return message;
		}

		public static Message2 CreateAi(Token value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_ABS);
			message.SetPayload(value);
			return message;
		}

		public PacketBody AsAp()
		{
			return PayloadAs<PacketBody>();
		}

		public static Message2 CreateAf(RequestContext value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_AFTERINDEX);
			message.SetPayload(value);
			return message;
		}

		/// <summary>
		/// Each case reads the payload through its AsX accessor, so a payload of another type
		/// reaches the serializer as null; RefReader.WritePayload, for one, returns a default
		/// FieldResult for a null payload.
		/// </summary>
		public static int ReadFieldValue(IWireWriter builder, Message2 message)
		{
			switch (message.Kind())
			{
			case NodeType.OPERATION_ABS:
				return Element.Serialize(builder, message.AsAi()).PU8351eOtLj;
			case NodeType.OPERATION_ADD:
				return AddOperation.idYm5vUA14(builder, message.AsZSlEetQZu3y58vDK4MnJhmJvfI()).PU8351eOtLj;
			case NodeType.OPERATION_ADDDAYS:
				return LicenseRecord.Serialize(builder, message.AsK()).PU8351eOtLj;
			case NodeType.OPERATION_ANY:
				return Packet.WritePacket(builder, message.AsAp()).PU8351eOtLj;
			case NodeType.OPERATION_ABSPATH:
				return AbsolutePathOperation.hs(builder, message.AsS()).PU8351eOtLj;
			case NodeType.OPERATION_AFTERINDEX:
				return AfterIndexOperation.tvWlQtQtcD(builder, message.AsAf()).PU8351eOtLj;
			case NodeType.OPERATION_AFTERSTR:
				return AfterStrOperation.DbhJqGXuX0(builder, message.AsAc()).PU8351eOtLj;
			case NodeType.OPERATION_BEFOREINDEX:
				return IntBlob.ReadFromIntValue(builder, message.AsBd()).PU8351eOtLj;
			case NodeType.OPERATION_BEFORESTR:
				return BoolField.FromParam(builder, message.AsBoolParam()).PU8351eOtLj;
			case NodeType.OPERATION_ENCODE64:
				return BoolBlob.ReadFromBoolValue(builder, message.AsYEtY7mgsUtb9MifISBEpm2gxQx()).PU8351eOtLj;
			case NodeType.OPERATION_ENDTIME:
				return BooleanValue.FromDraft(builder, message.AsXJEzvbTtg7kQLWqSMGp92uskRxEIhuEJ()).PU8351eOtLj;
			case NodeType.OPERATION_EQUALSNOTCASE:
				return UIntRecord.ReadFromUIntHolder(builder, message.AsAy()).PU8351eOtLj;
			case NodeType.OPERATION_GREATERTHAN:
				return BoolRecord.ReadFromBoolHolder(builder, message.AsSl85TNsL3pWS4K3KObzdlaNZB2fO()).PU8351eOtLj;
			case NodeType.OPERATION_GREATERTHANOREQUALS:
				return GreaterThanOrEqualsOperation.v7pVzqUKyO(builder, message.AsBz()).PU8351eOtLj;
			case NodeType.OPERATION_HASCASESTR:
				return RefReader.WritePayload(builder, message.AsDUlLv0q8KQTAGcDH1dWhzL_3dM3()).PU8351eOtLj;
			// Null and any kind without a case serialise nothing and return 0, which WriteMessage
			// then stores as the value.
			default:
				return 0;
			}
		}

		public static Message2 CreateSl85(BoolHolder value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_GREATERTHAN);
			message.SetPayload(value);
			return message;
		}

		public static Message2 CreateAc(HandleResponse value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_AFTERSTR);
			message.SetPayload(value);
			return message;
		}

		public static Message2 CreateS(FeatureStatus value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_ABSPATH);
			message.SetPayload(value);
			return message;
		}

		public static Message2 CreateAp(PacketBody value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_ANY);
			message.SetPayload(value);
			return message;
		}

		public static Message2 CreateYEtY(BoolValue value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_ENCODE64);
			message.SetPayload(value);
			return message;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetPayload(object value)
		{
			payload = value;
		}

		/// <summary>
		/// EmptyPayload has no fields; ReadFieldValue writes it through RefReader.WritePayload as
		/// an empty table.
		/// </summary>
		public static Message2 CreateDUl(EmptyPayload value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_HASCASESTR);
			message.SetPayload(value);
			return message;
		}

		public BoolHolder AsSl85TNsL3pWS4K3KObzdlaNZB2fO()
		{
			return PayloadAs<BoolHolder>();
		}

		public Message2()
		{
			// Starting at Null keeps ReadFieldValue on its default branch until a kind is set.
			SetKind(NodeType.Null);
			SetPayload(null);
		}

		public static Message2 CreateK(RecordDraft value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_ADDDAYS);
			message.SetPayload(value);
			return message;
		}

		public EmptyPayload AsDUlLv0q8KQTAGcDH1dWhzL_3dM3()
		{
			return PayloadAs<EmptyPayload>();
		}

		public static Message2 CreateXJEz(BooleanDraft value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_ENDTIME);
			message.SetPayload(value);
			return message;
		}

		public static Message2 CreateAy(UIntHolder value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_EQUALSNOTCASE);
			message.SetPayload(value);
			return message;
		}

		public T PayloadAs<T>() where T : class
		{
			// The class constraint allows the as-cast, so a null payload or one of another type
			// gives null instead of throwing.
			return GetPayload() as T;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetKind(NodeType value)
		{
			kind = value;
		}

		public Token AsAi()
		{
			return PayloadAs<Token>();
		}

		public BoolValue AsYEtY7mgsUtb9MifISBEpm2gxQx()
		{
			return PayloadAs<BoolValue>();
		}

		public AddOperationT AsZSlEetQZu3y58vDK4MnJhmJvfI()
		{
			return PayloadAs<AddOperationT>();
		}

		public RecordDraft AsK()
		{
			return PayloadAs<RecordDraft>();
		}

		public BooleanDraft AsXJEzvbTtg7kQLWqSMGp92uskRxEIhuEJ()
		{
			return PayloadAs<BooleanDraft>();
		}

		public HandleResponse AsAc()
		{
			return PayloadAs<HandleResponse>();
		}

		public RequestContext AsAf()
		{
			return PayloadAs<RequestContext>();
		}

		[System.Runtime.CompilerServices.SpecialName]
		public object GetPayload()
		{
			return payload;
		}

		public UIntHolder AsAy()
		{
			return PayloadAs<UIntHolder>();
		}

		public static Message2 CreateZSlEet(AddOperationT value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_ADD);
			message.SetPayload(value);
			return message;
		}

		/// <summary>
		/// BoolParam is paired with OPERATION_BEFORESTR and written through BoolField.FromParam.
		/// </summary>
		public static Message2 CreateZIqB(BoolParam value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_BEFORESTR);
			message.SetPayload(value);
			return message;
		}

		public IntValue AsBd()
		{
			return PayloadAs<IntValue>();
		}

		public static Message2 CreateBd(IntValue value)
		{
			Message2 message = new Message2();
			message.SetKind(NodeType.OPERATION_BEFOREINDEX);
			message.SetPayload(value);
			return message;
		}

		public BoolParam AsBoolParam()
		{
			return PayloadAs<BoolParam>();
		}

		public ReleaseRequest AsBz()
		{
			return PayloadAs<ReleaseRequest>();
		}
	}
}
