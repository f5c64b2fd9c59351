/*
 * Implements INativeBackend by calling the dynamic loader functions dlopen, dlsym and dlclose from
 * libdl.so.2. Each method forwards straight to the native call and returns its result unchanged.
 * Open always loads with flag value 2, and OpenWithFlags passes the caller's flags through.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	public class FallbackNativeBackend : INativeBackend
	{
		private const int RtldLazy = 1;

		private const int RtldNow = 2;

		private const int RtldNoload = 4;

		private const int RtldDeepbind = 8;

		[DllImport("libdl.so.2", EntryPoint = "dlsym")]
		private static extern IntPtr Dlsym(IntPtr handle, string symbol);

		[DllImport("libdl.so.2", EntryPoint = "dlopen")]
		private static extern IntPtr Dlopen(string path, int flags);

		[DllImport("libdl.so.2", EntryPoint = "dlclose")]
		private static extern IntPtr Dlclose(IntPtr handle);

		public IntPtr GetSymbol(IntPtr handle, string name)
		{
			return Dlsym(handle, name);
		}

		public void Close(IntPtr handle)
		{
			// The integer that dlclose returns is discarded, so a failed close goes unreported.
			Dlclose(handle);
		}

		public IntPtr Open(string path)
		{
			// 2 is the value of RtldNow, so all undefined symbols are resolved when the library
			// loads instead of on first call.
			return Dlopen(path, 2);
		}

		public IntPtr OpenWithFlags(string path, int flags)
		{
			return Dlopen(path, flags);
		}
	}
}
