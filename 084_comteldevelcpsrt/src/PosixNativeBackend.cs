/*
 * Implements INativeBackend over dlopen, dlsym and dlclose bound from libdl.so. Open uses flag
 * value 2, which is RtldNow. The constructor makes one native call so that the library binding
 * happens as soon as an instance is created.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	public class PosixNativeBackend : INativeBackend
	{
		private const int RtldLazy = 1;

		private const int RtldNow = 2;

		private const int RtldNoload = 4;

		private const int RtldDeepbind = 8;

		/// <summary>
		/// This field is never assigned, so it keeps the value IntPtr.Zero.
		/// </summary>
		private readonly IntPtr defaultHandle;

		[DllImport("libdl.so", EntryPoint = "dlclose")]
		private static extern IntPtr Dlclose(IntPtr handle);

		[DllImport("libdl.so", EntryPoint = "dlsym")]
		private static extern IntPtr Dlsym(IntPtr handle, string symbol);

		[DllImport("libdl.so", EntryPoint = "dlopen")]
		private static extern IntPtr Dlopen(string path, int flags);

		public PosixNativeBackend()
		{
			// The result is discarded. Because P/Invoke binds the library on the first call, a
			// libdl.so that cannot be loaded surfaces as an exception from this constructor. The
			// handle passed is zero.
			Dlsym(defaultHandle, "memcpy");
		}

		public void Close(IntPtr handle)
		{
			Dlclose(handle);
		}

		public IntPtr GetSymbol(IntPtr handle, string name)
		{
			return Dlsym(handle, name);
		}

		public IntPtr Open(string path)
		{
			return Dlopen(path, 2);
		}

		public IntPtr OpenWithFlags(string path, int flags)
		{
			return Dlopen(path, flags);
		}
	}
}
