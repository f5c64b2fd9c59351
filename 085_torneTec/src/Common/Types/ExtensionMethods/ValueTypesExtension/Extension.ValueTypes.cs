/*
 * Converts a bool to 1 or 0 and boxes a pointer as a process-sized unsigned integer.
 */
using System;

namespace torneTec.Common.Types.ExtensionMethods.ValueTypesExtension
{
  public static class Extension
  {
    public static int ToInt(this Boolean b) => (b ? 1 : 0);
    public static object ToObjectPtr(this IntPtr intPtr) => IntPtr.Size == 8 ? (object)(ulong) intPtr.ToInt64() : (uint) intPtr.ToInt32();
  }
}
