/*
 * Answers questions about the operating system and the process architecture through
 * RuntimeInformation, with a separate check for each. Bitness comes from pointer size. The
 * short-named methods are one-line aliases that forward to the readable checks.
 */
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
			// ProcessArchitecture describes the running process, so a 32-bit ARM process reports
			// Arm even on 64-bit hardware.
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
			// IntPtr is 8 bytes in a 64-bit process and 4 in a 32-bit one, so this reports the
			// process and not the OS.
			return IntPtr.Size == 8;
		}

		// The names the loader calls these checks by.
		public static bool cY4PyUfSTqf_ksn() => IsWindows();

		public static bool xx() => IsLinux();

		public static bool bGF1WiJ4PXYRK() => IsMacOs();

		public static bool ao8PE0IR2JzKW() => Is64BitProcess();

		public static bool WsuoFg5zn_k() => IsArm32();

		public static bool xw() => IsArm64();
	}
}
