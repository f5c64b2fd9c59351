/*
 * Wraps a native reader for stored capture files. A typical sequence is createObject, then open
 * with a path, a stream-to-disk format and a scaling switch, then one of the read calls, then
 * close and deleteObject. Each read call returns its result as a raw IntPtr through an out
 * parameter, and the caller must wrap it. Instances from createObject do not own the native
 * object; Dispose only zeroes the handle.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

public class IDsCDTACaptureDataReader : IDisposable {
  /// <summary>
  /// Native reader address. Dispose sets it to zero, and every member passes it to DsDTA4PINVOKE.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDsCDTACaptureDataReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDsCDTACaptureDataReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper reaches this branch, and createObject never makes one.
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
  /// Returns null when the native factory yields a zero address.
  /// </summary>
  public static IDsCDTACaptureDataReader createObject() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTACaptureDataReader_createObject();
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTACaptureDataReader(cPtr, false);
  }

  public virtual int deleteObject() {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_deleteObject(swigCPtr);
  }

  /// <summary>
  /// The format enum is sent to native code as its int value.
  /// </summary>
  public virtual int open(string pwcFilePath, DsEDTAStreamToDiskFormat StreamToDiskFormat, bool bActivateScaling) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_open(swigCPtr, pwcFilePath, (int)StreamToDiskFormat, bActivateScaling);
  }

  public virtual int close() {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_close(swigCPtr);
  }

  /// <summary>
  /// The header content is returned as a capture-result pointer, using the same out-parameter shape
  /// as the data reads.
  /// </summary>
  public virtual int getHeaderInformations(out IntPtr ppCaptureResult) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_getHeaderInformations(swigCPtr, out ppCaptureResult);
  }

  public virtual int readDataComplete(out IntPtr ppCaptureResult) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_readDataComplete(swigCPtr, out ppCaptureResult);
  }

  public virtual int readDataFromMemberApplication(string pwcMemberApplicationName, out IntPtr ppCaptureResult, string pwcTaskName) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_readDataFromMemberApplication(swigCPtr, pwcMemberApplicationName, out ppCaptureResult, pwcTaskName);
  }

  /// <summary>
  /// ppwcVariableNames is the address of a native array of name strings that the caller builds. The
  /// count is passed by reference together with it.
  /// </summary>
  public virtual int readDataFromVariables(IntPtr ppwcVariableNames, ref uint rulNumVariableNames, out IntPtr ppCaptureResult) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_readDataFromVariables(swigCPtr, ppwcVariableNames, ref rulNumVariableNames, out ppCaptureResult);
  }

  /// <summary>
  /// Reads the range from ulStartIndex to ulStopIndex for one member application and task.
  /// readDataSliceByTime does the same with start and stop times.
  /// </summary>
  public virtual int readDataSliceByIndex(string pwcMemberApplicationName, uint ulStartIndex, uint ulStopIndex, out IntPtr ppCaptureResult, string pwcTaskName) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_readDataSliceByIndex(swigCPtr, pwcMemberApplicationName, ulStartIndex, ulStopIndex, out ppCaptureResult, pwcTaskName);
  }

  public virtual int readDataSliceByTime(string pwcMemberApplicationName, double dStartTime, double dStopTime, out IntPtr ppCaptureResult, string pwcTaskName) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_readDataSliceByTime(swigCPtr, pwcMemberApplicationName, dStartTime, dStopTime, out ppCaptureResult, pwcTaskName);
  }

  public virtual string getFilePath() {
    return Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTACaptureDataReader_getFilePath(swigCPtr));
  }

  /// <summary>
  /// Reports the format of the opened file as a raw uint, so cast it to DsEDTAStreamToDiskFormat to
  /// compare.
  /// </summary>
  public virtual int getFileFormat(out uint rStreamToDiskFormat) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_getFileFormat__SWIG_0(swigCPtr, out rStreamToDiskFormat);
  }

  /// <summary>
  /// A static overload that reads a file's format from its path without a reader instance, using a
  /// separate native entry point.
  /// </summary>
  public static int getFileFormat(string pwcFilePath, out uint rStreamToDiskFormat) {
    return DsDTA4PINVOKE.IDsCDTACaptureDataReader_getFileFormat__SWIG_1(pwcFilePath, out rStreamToDiskFormat);
  }

}

}
