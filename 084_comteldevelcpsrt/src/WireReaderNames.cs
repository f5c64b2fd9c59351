namespace com.teldevel.cps.rt
{
	/// <summary>The names the tables call the buffer's accessors by.</summary>
	public static class WireReaderNames
	{
		/// <summary>
		/// Each pair of names forwards to the same IWireReader member, so the tables may call
		/// either spelling with the same result.
		/// </summary>
		public static int za(this IWireReader reader) => reader.Position();
		public static int GetPosition(this IWireReader reader) => reader.Position();
		public static int FtgYFInodVI2(this IWireReader reader, int offset) => reader.ReadInt32(offset);
		public static int GetInt(this IWireReader reader, int offset) => reader.ReadInt32(offset);
		public static uint GetUInt(this IWireReader reader, int offset) => reader.ReadUInt32(offset);
		public static uint QB8mZAIKC98zZ(this IWireReader reader, int offset) => reader.ReadUInt32(offset);
		public static byte GetByte(this IWireReader reader, int offset) => reader.ReadByte(offset);
		public static byte PLwNKb_xC(this IWireReader reader, int offset) => reader.ReadByte(offset);
		/// <summary>
		/// yl and yn are the only 64-bit accessors and have no second name here.
		/// </summary>
		public static ulong yl(this IWireReader reader, int offset) => reader.ReadUInt64(offset);
		/// <summary>
		/// The Put methods write through the same reader, into the same buffer the Get methods
		/// read.
		/// </summary>
		public static void PutUInt(this IWireReader reader, int offset, uint value) => reader.PutUInt32(offset, value);
		public static void Leh8ziid_jUCg(this IWireReader reader, int offset, uint value) => reader.PutUInt32(offset, value);
		public static void ETzT2heLV(this IWireReader reader, int offset, byte value) => reader.PutByte(offset, value);
		public static void g977489NV5Hs(this IWireReader reader, int offset, int value) => reader.PutInt32(offset, value);
		public static void yn(this IWireReader reader, int offset, ulong value) => reader.PutUInt64(offset, value);
	}

	/// <summary>Check that the generated tables match this runtime's buffer format (one format here).</summary>
	public static class ThrowHelper
	{
		public static void aah()
		{
		}

		public static void EnsureVersion()
		{
		}
	}

	public partial class StructBuffer<T>
	{
		/// <summary>Releases the memory allocated here; memory of the caller is left alone.</summary>
		private void Free()
		{
			// Memory handed in by the caller is never freed here; only memory allocated by this
			// buffer goes to FreeHGlobal.
			if (ownsMemory && pointer != System.IntPtr.Zero)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(pointer);
			}
			// The pointer and the flag are reset on every path, so a second Free finds Zero and
			// does nothing instead of freeing twice.
			pointer = System.IntPtr.Zero;
			ownsMemory = false;
		}
	}
}
