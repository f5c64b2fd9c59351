/*
 * Wraps one native variable-info object behind a pointer and forwards each call to a matching
 * DsDTA4PINVOKE entry point, passing that pointer as the first argument. Native results come back
 * in three shapes. Integer statuses and plain values are returned as they arrive. UTF-16 string
 * pointers are turned into managed strings with Marshal.PtrToStringUni. Object pointers are
 * wrapped in non-owning wrappers, or become null when the pointer is zero. Instances come only
 * from the createObject factories or the public constructor, and getCPtr lets other wrappers, such
 * as the collection's add, pass this same native pointer on.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

public class IDsCDTAVariableInfo : IDisposable {
  /// <summary>
  /// Native object pointer; HandleRef keeps this wrapper reachable until each P/Invoke call that
  /// receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper is marked as owning the native memory; Dispose reads it to decide between
  /// clearing the handle and throwing.
  /// </summary>
  protected bool swigCMemOwn;

  public IDsCDTAVariableInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls that take an optional object receive a
  /// null pointer instead of failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(IDsCDTAVariableInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, a non-owning wrapper just drops its handle, so later calls pass a zero pointer.
  /// An owning wrapper resets its flag and throws before the handle is cleared, so a second Dispose
  /// call then clears it. Both factories pass false, so their objects take the first path.
  /// </summary>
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

  /// <summary>
  /// Returns null when the native factory yields a zero pointer. The wrapper is created non-owning,
  /// so Dispose never reaches the throwing branch for it.
  /// </summary>
  public static IDsCDTAVariableInfo createObject(string pwcIdentifier) {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTAVariableInfo_createObject__SWIG_0(pwcIdentifier);
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTAVariableInfo(cPtr, false);
  }

  public static IDsCDTAVariableInfo createObject() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTAVariableInfo_createObject__SWIG_1();
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTAVariableInfo(cPtr, false);
  }

  /// <summary>
  /// Returns the native status code; the managed handle is left unchanged here, so calls made
  /// afterwards still pass the same pointer.
  /// </summary>
  public virtual int deleteObject() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_deleteObject(swigCPtr);
  }

  public virtual int setIdentifier(string pwcNewIdentifier) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_setIdentifier(swigCPtr, pwcNewIdentifier);
  }

  public virtual int setVariablePath(string pwcNewVariablePath) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_setVariablePath(swigCPtr, pwcNewVariablePath);
  }


  public virtual string getVariablePath() {
      // PtrToStringUni reads up to the first UTF-16 null character and returns null for a zero
      // pointer; the same conversion is used by getUnit, getDescription and getIdentifier.
      return System.Runtime.InteropServices.Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTAVariableInfo_getVariablePath(swigCPtr));
  }

  public virtual DsEDTADataType getDataType() {
    // The native int is cast straight to the enum without validation, so a value with no named
    // member still comes through as an unnamed enum value.
    return (DsEDTADataType)DsDTA4PINVOKE.IDsCDTAVariableInfo_getDataType(swigCPtr);
  }

  public virtual ushort getDataSize() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getDataSize(swigCPtr);
  }

  public virtual uint getAddress() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getAddress(swigCPtr);
  }

  public virtual uint getTrcFlags() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getTrcFlags(swigCPtr);
  }

  public virtual uint getNumValues() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getNumValues(swigCPtr);
  }

  /// <summary>
  /// A zero pointer yields null; otherwise a new non-owning wrapper is built on each call around
  /// the returned pointer.
  /// </summary>
  public virtual IDsCDTAOffset getOffset() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTAVariableInfo_getOffset(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTAOffset(cPtr, false);
  }

  public virtual byte getAbsoluteDereferenceDepth() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getAbsoluteDereferenceDepth(swigCPtr);
  }

  public virtual uint getAbsoluteByteOffset(byte ui8Index) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getAbsoluteByteOffset(swigCPtr, ui8Index);
  }

  public virtual uint getAbsoluteAddress() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getAbsoluteAddress(swigCPtr);
  }

  public virtual IDsCDTADimensions getDimensions() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTAVariableInfo_getDimensions(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTADimensions(cPtr, false);
  }

  public virtual string getUnit() {
      return System.Runtime.InteropServices.Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTAVariableInfo_getUnit(swigCPtr));
  }

  public virtual string getDescription() {
      return System.Runtime.InteropServices.Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTAVariableInfo_getDescription(swigCPtr));
  }

  public virtual int setDescription(string pwcNewDescription) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_setDescription(swigCPtr, pwcNewDescription);
  }

  public virtual uint getSampleDataSize() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getSampleDataSize(swigCPtr);
  }

  public virtual bool isColOrientated() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isColOrientated(swigCPtr);
  }

  public virtual bool isPointerDataType() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isPointerDataType(swigCPtr);
  }

  public virtual bool isInitialized() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isInitialized(swigCPtr);
  }

  public virtual bool isReadOnly() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isReadOnly(swigCPtr);
  }

  public virtual bool isDisabled() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isDisabled(swigCPtr);
  }

  public virtual bool getUseCDNGVarPathSyntax() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getUseCDNGVarPathSyntax(swigCPtr);
  }

  /// <summary>
  /// Hands back the raw native pointer without wrapping it; the int return is the native status,
  /// and the caller decides how to wrap or read the pointer.
  /// </summary>
  public virtual int getReadScaling(out IntPtr ppScaling) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getReadScaling(swigCPtr, out ppScaling);
  }

  public virtual int getWriteScaling(out IntPtr ppScaling) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getWriteScaling(swigCPtr, out ppScaling);
  }

  public virtual bool isStructField() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isStructField(swigCPtr);
  }

  public virtual uint getStructOffset() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getStructOffset(swigCPtr);
  }

  public virtual bool isDeprecated() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isDeprecated(swigCPtr);
  }

  public virtual bool isHidden() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_isHidden(swigCPtr);
  }

  /// <summary>
  /// Passing null sends a zero pointer through IDsCDTAScaling.getCPtr; what the native side does
  /// with it is decided there.
  /// </summary>
  public virtual int setReadScaling(IDsCDTAScaling pScaling) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_setReadScaling(swigCPtr, IDsCDTAScaling.getCPtr(pScaling));
  }

  public virtual int setWriteScaling(IDsCDTAScaling pScaling) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_setWriteScaling(swigCPtr, IDsCDTAScaling.getCPtr(pScaling));
  }

  public virtual ulong getBitmask() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getBitmask(swigCPtr);
  }

  public virtual int setBitmask(ulong ullBitmask) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_setBitmask(swigCPtr, ullBitmask);
  }

  public virtual string getIdentifier() {
      return System.Runtime.InteropServices.Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTAVariableInfo_getIdentifier(swigCPtr));
  }

  public virtual uint getCollectionIndex() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getCollectionIndex(swigCPtr);
  }

  /// <summary>
  /// The enum is passed as its int value, and a null offset or dimensions object becomes a zero
  /// pointer. The two shorter overloads drop the unit, then the trace flags, and call separate
  /// native entry points.
  /// </summary>
  public virtual int initialize(int lProcessorIdx, uint ulAddress, IDsCDTAOffset pOffset, DsEDTADataType DataType, IDsCDTADimensions pDimensions, uint ulTrcFlags, string pcUnit) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_initialize__SWIG_0(swigCPtr, lProcessorIdx, ulAddress, IDsCDTAOffset.getCPtr(pOffset), (int)DataType, IDsCDTADimensions.getCPtr(pDimensions), ulTrcFlags, pcUnit);
  }

  public virtual int initialize(int lProcessorIdx, uint ulAddress, IDsCDTAOffset pOffset, DsEDTADataType DataType, IDsCDTADimensions pDimensions, uint ulTrcFlags) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_initialize__SWIG_1(swigCPtr, lProcessorIdx, ulAddress, IDsCDTAOffset.getCPtr(pOffset), (int)DataType, IDsCDTADimensions.getCPtr(pDimensions), ulTrcFlags);
  }

  public virtual int initialize(int lProcessorIdx, uint ulAddress, IDsCDTAOffset pOffset, DsEDTADataType DataType, IDsCDTADimensions pDimensions) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_initialize__SWIG_2(swigCPtr, lProcessorIdx, ulAddress, IDsCDTAOffset.getCPtr(pOffset), (int)DataType, IDsCDTADimensions.getCPtr(pDimensions));
  }

  public virtual int getProcessorIdx() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getProcessorIdx(swigCPtr);
  }

  public virtual int setCaptureTaskIndex(int lCaptureTaskIndex) {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_setCaptureTaskIndex(swigCPtr, lCaptureTaskIndex);
  }

  public virtual int getCaptureTaskIndex() {
    return DsDTA4PINVOKE.IDsCDTAVariableInfo_getCaptureTaskIndex(swigCPtr);
  }

}

}
