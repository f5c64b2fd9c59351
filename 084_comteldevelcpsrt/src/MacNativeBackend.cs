/*
 * Implements INativeBackend with the same dlopen, dlsym and dlclose calls as the other Unix
 * backends, bound from libSystem.B.dylib. Each method returns the native result unchanged, and
 * Open always uses flag value 2.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	public class MacNativeBackend : INativeBackend
	{
		private const int RtldLazy = 1;

		private const int RtldNow = 2;

		/// <summary>
		/// Here 4 and 8 are named as local and global visibility, while the Linux backends give the
		/// same two values other names. Any flags passed to OpenWithFlags therefore depend on the
		/// platform.
		/// </summary>
		private const int RtldLocal = 4;

		private const int RtldGlobal = 8;

		[DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
		private static extern IntPtr Dlsym(IntPtr handle, string symbol);

		[DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
		private static extern IntPtr Dlclose(IntPtr handle);

		[DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
		private static extern IntPtr Dlopen(string path, int flags);

		public IntPtr Open(string path)
		{
			// 2 equals RtldNow, which resolves every symbol at load time.
			return Dlopen(path, 2);
		}

		public IntPtr OpenWithFlags(string path, int flags)
		{
			return Dlopen(path, flags);
		}

		public void Close(IntPtr handle)
		{
			Dlclose(handle);
		}

		public IntPtr GetSymbol(IntPtr handle, string name)
		{
			return Dlsym(handle, name);
		}
	}
}
