using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.Common.Configuration
{
   /// <summary>
   /// Calls into Windows. Elsewhere GetModuleFileName gives the path of the program's entry
   /// assembly (under Mono the process module is the runtime itself) and WNetGetConnection
   /// reports no mapped drive.
   /// </summary>
   internal static class NativeMethods
   {
      [DllImport("kernel32.dll", EntryPoint = "GetModuleFileNameW", CharSet = CharSet.Unicode, SetLastError = true)]
      private static extern uint GetModuleFileNameWin32(IntPtr hModule, StringBuilder lpFilename, int nSize);

      [DllImport("mpr.dll", EntryPoint = "WNetGetConnectionW", CharSet = CharSet.Unicode)]
      private static extern int WNetGetConnectionWin32(string localName, StringBuilder remoteName, ref int length);

      internal static uint GetModuleFileName(IntPtr hModule, StringBuilder lpFilename, int nSize)
      {
         if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
         {
            return GetModuleFileNameWin32(hModule, lpFilename, nSize);
         }

         Assembly entryAssembly = Assembly.GetEntryAssembly();
         string path = entryAssembly != null ? entryAssembly.Location : System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
         lpFilename.Clear().Append(path);
         return (uint)path.Length;
      }

      internal static int WNetGetConnection(string localName, StringBuilder remoteName, ref int length)
      {
         // 2250 is ERROR_NOT_CONNECTED.
         return RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? WNetGetConnectionWin32(localName, remoteName, ref length) : 2250;
      }
   }
}
