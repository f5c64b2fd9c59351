using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Windows.Frame.Interop
{
   // This interface is defined in objidl.h - it is not contained in the WIN32 .Net assembelies.
   [ComImport]
   [Guid("00000016-0000-0000-C000-000000000046")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface IMessageFilter
   {
      /// <summary>
      /// PreserveSig keeps the returned HRESULT-style code as the result instead of turning
      /// failures into exceptions, which COM expects from a message filter.
      /// </summary>
      [PreserveSig]
      int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);

      [PreserveSig]
      int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType);

      [PreserveSig]
      int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
   }
}
