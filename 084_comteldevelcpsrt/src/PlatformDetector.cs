using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	public static class PlatformDetector
	{
		public static bool IsMacOs()
		{
			return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
		}

		public static bool IsArm32()
		{
			// Checks the process architecture, not the machine's; an emulated x64 process reports
			// X64.
			return RuntimeInformation.ProcessArchitecture == Architecture.Arm;
		}

		public static bool IsArm64()
		{
			return RuntimeInformation.ProcessArchitecture == Architecture.Arm64;
		}

		public static bool IsWindows()
		{
			return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
		}

		public static bool IsLinux()
		{
			return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
		}

		public static bool Is64BitProcess()
		{
			// Pointer size, so this reflects the process, not the OS.
			return IntPtr.Size == 8;
		}
	}
}
