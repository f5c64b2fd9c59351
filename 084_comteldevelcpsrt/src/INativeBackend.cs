using System;

namespace com.teldevel.cps.rt
{
	/// <summary>Opens native libraries and finds their symbols (dlopen/LoadLibrary of the platform).</summary>
	public interface INativeBackend
	{
		IntPtr Open(string path);

		IntPtr OpenWithFlags(string path, int flags);

		IntPtr GetSymbol(IntPtr handle, string name);

		void Close(IntPtr handle);
	}

	/// <summary>The names <see cref="NativeLibrary"/> calls the backend's members by.</summary>
	public static class NativeBackendExtensions
	{
		public static IntPtr EE5KWvNlJh(this INativeBackend backend, string path) => backend.Open(path);

		public static IntPtr lGst9snJTulU59q(this INativeBackend backend, IntPtr handle, string name) => backend.GetSymbol(handle, name);

		public static void e0_Jdayhe76I(this INativeBackend backend, IntPtr handle) => backend.Close(handle);
	}
}
