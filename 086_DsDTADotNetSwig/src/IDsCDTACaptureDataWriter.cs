/*
 * Wraps a native writer for capture data, with two routes. The static save call writes a whole
 * capture result to a path in one step. The instance route uses createObject, then initialize with
 * a path, format and configuration, then appendData as many times as needed, then close and
 * deleteObject. Wrappers from createObject do not own the native object.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

public class IDsCDTACaptureDataWriter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDsCDTACaptureDataWriter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDsCDTACaptureDataWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No instance is needed. A null result sends a null pointer.
  /// </summary>
  public static int save(string pwcFilePath, DsEDTAStreamToDiskFormat StreamToDiskFormat, IDsCDTACaptureResult pCaptureResult) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataWriter_save(pwcFilePath, (int)StreamToDiskFormat, IDsCDTACaptureResult.getCPtr(pCaptureResult));
  }

  /// <summary>
  /// The native int is cast to DsEDTAStreamToDiskFormat without checking.
  /// </summary>
  public static DsEDTAStreamToDiskFormat getCurrentMdfFileFormat() {
    return (DsEDTAStreamToDiskFormat)DsDTA4PINVOKE.IDsCDTACaptureDataWriter_getCurrentMdfFileFormat();
  }

  public static IDsCDTACaptureDataWriter createObject() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTACaptureDataWriter_createObject();
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTACaptureDataWriter(cPtr, false);
  }

  public virtual int deleteObject() {
    return DsDTA4PINVOKE.IDsCDTACaptureDataWriter_deleteObject(swigCPtr);
  }

  /// <summary>
  /// A null configuration is sent as a null native pointer.
  /// </summary>
  public virtual int initialize(string pwcFilePath, DsEDTAStreamToDiskFormat StreamToDiskFormat, IDsCDTACaptureConfiguration pCaptureConfig) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataWriter_initialize(swigCPtr, pwcFilePath, (int)StreamToDiskFormat, IDsCDTACaptureConfiguration.getCPtr(pCaptureConfig));
  }

  /// <summary>
  /// bSyncXAxis is passed through. The shorter overload below calls a separate native entry point
  /// that takes no flag.
  /// </summary>
  public virtual int appendData(IDsCDTACaptureResult pCaptureResult, bool bSyncXAxis) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataWriter_appendData__SWIG_0(swigCPtr, IDsCDTACaptureResult.getCPtr(pCaptureResult), bSyncXAxis);
  }

  public virtual int appendData(IDsCDTACaptureResult pCaptureResult) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataWriter_appendData__SWIG_1(swigCPtr, IDsCDTACaptureResult.getCPtr(pCaptureResult));
  }

  public virtual int close() {
    return DsDTA4PINVOKE.IDsCDTACaptureDataWriter_close(swigCPtr);
  }

}

}
