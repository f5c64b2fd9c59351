namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An opaque native pointer that the proxies hand through to the native library.
/// </summary>
public class SWIGTYPE_p_p_wchar_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_wchar_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_wchar_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_wchar_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
