/*
 * Maps INativeBackend onto kernel32's LoadLibrary, GetProcAddress and FreeLibrary. Open and
 * GetSymbol return the raw handle or address, which is IntPtr.Zero when Windows reports a failure.
 * Close ignores the result of FreeLibrary, and OpenWithFlags is refused.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	public class WindowsNativeBackend : INativeBackend
	{
		[DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
		internal static extern bool FreeLibrary(IntPtr module);

		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
		internal static extern IntPtr LoadLibrary(string fileName);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
		internal static extern IntPtr GetProcAddress(IntPtr module, string procName);

		public IntPtr OpenWithFlags(string path, int flags)
		{
			// LoadLibrary takes no dlopen-style flags, so every call here throws, whatever flag
			// value is passed.
			throw new Exception("Loader flags are only supported on unix...");
		}

		public IntPtr Open(string path)
		{
			return LoadLibrary(path);
		}

		public void Close(IntPtr handle)
		{
			FreeLibrary(handle);
		}

		public IntPtr GetSymbol(IntPtr handle, string name)
		{
			return GetProcAddress(handle, name);
		}
	}
}
