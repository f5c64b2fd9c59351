/*
 * Reads and writes a table that has no fields. On the write side, Serialize opens a zero-slot
 * table and closes it through Finish, and a null Token gives a default result. On the read side,
 * FromCursor follows the root offset and binds storage there. CreateToken returns a new Token, and
 * Apply copies nothing into it.
 */
namespace com.teldevel.cps.rt
{
	public struct Element : IEncodedField
	{
		private FieldStorage storage;

		public static void Initialize()
		{
			ThrowHelper.EnsureVersion();
		}

		public static FieldResult<Element> Finish(IWireWriter writer)
		{
			return new FieldResult<Element>(writer.EndTable());
		}

		public void Bind(int position, IWireReader reader)
		{
			storage = new FieldStorage(position, reader);
		}

		public Element WithBinding(int position, IWireReader reader)
		{
			Bind(position, reader);
			return this;
		}

		public static void WriteEmpty(IWireWriter writer)
		{
			writer.StartTable(0);
		}

		public void Apply(Token token)
		{
		}

		public static Element ReadInto(IWireReader reader, Element element)
		{
			// The int at the reader's position is relative to that position, so a position of 0
			// holding 12 binds the table at 12.
			return element.WithBinding(reader.GetInt(reader.Position()) + reader.Position(), reader);
		}

		public static FieldResult<Element> Serialize(IWireWriter writer, Token token)
		{
			if (token == null)
			{
				return default(FieldResult<Element>);
			}

			WriteEmpty(writer);
			return Finish(writer);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public IWireReader Source()
		{
			return storage.Reader();
		}

		public Token CreateToken()
		{
			Token token = new Token();
			Apply(token);
			return token;
		}

		public static Element FromCursor(IWireReader reader)
		{
			return ReadInto(reader, default(Element));
		}
	}
}
