using System;

namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Builds a buffer back to front: tables (start, add fields, end gives the table's position),
	/// vectors and structs. Written from its callers; several generations of member names stand
	/// side by side.
	/// </summary>
	public interface IWireWriter
	{
		void StartTable(int numberOfFields);
		void zu(int numberOfFields);

		int EndTable();
		int zs();

		void AddByte(int field, byte value, byte defaultValue);
		void Z0xVcC2Dy4_a8(int field, byte value, byte defaultValue);
		void Ri7ttjpqS0JDv(int field, bool value, bool defaultValue);
		void AddUInt(int field, uint value, uint defaultValue);
		void zt(int field, uint value, uint defaultValue);
		void QeTf3BiaQfQ1(int field, int value, int defaultValue);
		void qhy8c2iEc0cCOJS(int field, int value, int defaultValue);
		void aae(int field, ulong value, ulong defaultValue);
		void AddOffset(int field, int offset, int defaultValue);
		void AddStruct(int field, int offset, int defaultValue);

		void StartVector(int elementSize, int count, int alignment);
		void AddArray<T>(T[] values) where T : struct;
		void AddSegment<T>(ArraySegment<T> values) where T : struct;
		void AddPointer<T>(IntPtr values, int length) where T : struct;
		Chunk EndVector();

		void Prep(int size, int additionalBytes);
		void WWZ5ABuC61(int size, int additionalBytes);
		void AddByte(byte value);
		void PutByte(byte value);
		void T41BaedzeLAQm(byte value);

		/// <summary>Current position (from the end of the buffer).</summary>
		int Offset();
		int J7PGQtQpYbgVOpir();
	}

	/// <summary>Checks a table of a buffer before it is read (positions, sizes, alignment).</summary>
	public interface IFieldInspector
	{
		bool BeginTable(uint tablePosition);
		bool VerifyTableStart(uint tablePosition);
		bool aay(uint tablePosition);

		bool EndTable(uint tablePosition);
		bool VerifyTableEnd(uint tablePosition);
		bool in40EsQvLDphLNosXfJL(uint tablePosition);

		bool CheckField(uint tablePosition, short vtableOffset, ulong size, ulong alignment, bool required);
		bool VerifyField(uint tablePosition, short vtableOffset, ulong size, ulong alignment, bool required);
		bool abi(uint tablePosition, short vtableOffset, ulong size, ulong alignment, bool required);

		bool CheckTable(uint tablePosition, short vtableOffset, bool required);
		bool CheckVector(uint tablePosition, short vtableOffset, ulong elementSize, bool required);

		bool VerifyUnion(uint tablePosition, short typeOffset, short valueOffset, CheckCallback check, bool required);
		bool abh(uint tablePosition, short typeOffset, short valueOffset, CheckCallback check, bool required);
	}

	/// <summary>Checks the table of a union member, by its kind.</summary>
	public delegate bool CheckCallback(IFieldInspector inspector, byte kind, uint position);

	/// <summary>A struct read in place from a buffer.</summary>
	public struct ByteArrayStorage
	{
		private readonly int position;
		private readonly IWireReader reader;

		public ByteArrayStorage(int position, IWireReader reader)
		{
			this.position = position;
			this.reader = reader;
		}

		public int Position() => position;
		public int E8sNzT4zsYN9yxEj() => position;
		public IWireReader Reader() => reader;
		public IWireReader abn() => reader;
	}

	/// <summary>How a request is served.</summary>
	public enum ServiceMode
	{
		Default,
	}
}
