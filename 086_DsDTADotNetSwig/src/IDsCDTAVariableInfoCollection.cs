/*
 * Wraps a native list of variable-info objects, forwarding each operation to DsDTA4PINVOKE and
 * returning the native int status where there is one. Items go in through add as the pointer taken
 * from IDsCDTAVariableInfo.getCPtr. They come back from getItem only as raw pointers, which the
 * caller must wrap itself. The factory creates a non-owning wrapper, so Dispose only clears the
 * handle.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

public class IDsCDTAVariableInfoCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDsCDTAVariableInfoCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDsCDTAVariableInfoCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static IDsCDTAVariableInfoCollection createObject() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_createObject();
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTAVariableInfoCollection(cPtr, false);
  }

  public virtual int deleteObject() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_deleteObject(swigCPtr);
  }

  public virtual int add(IDsCDTAVariableInfo pNewVariableInfo) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_add(swigCPtr, IDsCDTAVariableInfo.getCPtr(pNewVariableInfo));
  }

  /// <summary>
  /// The total is written by the native side into the ref argument, while the return value carries
  /// the status, so the argument keeps its prior value if the call does not write it.
  /// </summary>
  public virtual int getSampleDataSize(ref uint rulSampleDataSize) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_getSampleDataSize(swigCPtr, ref rulSampleDataSize);
  }

  public virtual uint getCount() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_getCount(swigCPtr);
  }

  /// <summary>
  /// Returns the item as a raw pointer through the out argument, for example to wrap with new
  /// IDsCDTAVariableInfo(ppItem, false).
  /// </summary>
  public virtual int getItem(uint ulIndex, out IntPtr ppItem) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_getItem(swigCPtr, ulIndex, out ppItem);
  }

  public virtual int remove(uint ulIndex) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_remove__SWIG_0(swigCPtr, ulIndex);
  }

  /// <summary>
  /// Removes by object rather than by index. A null item is sent as a zero pointer.
  /// </summary>
  public virtual int remove(IDsCDTAVariableInfo pItem) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_remove__SWIG_1(swigCPtr, IDsCDTAVariableInfo.getCPtr(pItem));
  }

  public virtual int removeAll() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfoCollection_removeAll(swigCPtr);
  }

}

}
