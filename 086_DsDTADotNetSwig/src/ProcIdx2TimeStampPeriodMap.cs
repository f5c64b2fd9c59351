namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native object of the data capture library reached through a raw pointer; the proxies pass it
/// on to native calls.
/// </summary>
public class ProcIdx2TimeStampPeriodMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ProcIdx2TimeStampPeriodMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ProcIdx2TimeStampPeriodMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      swigCMemOwn = false;
      GC.SuppressFinalize(this);
    }
  }
}

}
