/*
 * Wraps a native application object in a managed class. Each instance holds a pointer to the
 * native object, and each instance method passes that pointer and its arguments to the matching
 * entry point in DsDTA4PINVOKE, then returns the native int status or uint count unchanged.
 * Objects come from createObject; variables and captures are then added, looked up, read, written
 * and removed through that one handle. Wrapper arguments become native pointers through their
 * getCPtr methods, and many results come back as raw IntPtr out values rather than wrapper
 * objects. The static methods need no instance and deal with platform names and native arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace DsDTADotNetSwig {

public class IDsCDTAApplication : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper, held as a HandleRef so the wrapper stays reachable until each
  /// native call that receives it returns. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper owns the native object. Dispose reads it and clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the raw pointer without checking it, so a zero pointer gives a wrapper whose calls all
  /// pass a null native handle.
  /// </summary>
  public IDsCDTAApplication(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null argument. Any method below that receives a null wrapper
  /// argument therefore passes a null pointer to the native side instead of throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(IDsCDTAApplication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two Dispose calls on the same instance from running together. No other method
  /// here takes this lock.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // For an owning wrapper, the flag is cleared before the throw and the handle is left as it
        // is. A second Dispose then takes the non-owning path and zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // A non-owning wrapper only drops its pointer here; no native release call is made.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached only when no exception was thrown, including when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  public static IDsCDTAApplication createObject() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTAApplication_createObject();
    // A zero native result becomes null, so callers must check for null. The wrapper is created
    // with ownership false, so Dispose on it never throws and only zeroes the handle.
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTAApplication(cPtr, false);
  }

  /// <summary>
  /// Passes the handle to the native delete entry but leaves swigCPtr unchanged. Afterwards the
  /// wrapper still holds a non-zero pointer that later calls would forward.
  /// </summary>
  public virtual int deleteObject() {
    return DsDTA4PINVOKE.IDsCDTAApplication_deleteObject(swigCPtr);
  }

  public virtual int createApplConfiguration(string pwcSdfFilePath, out IntPtr ppApplConfiguration, bool bScalexioLowLevel) {
    return DsDTA4PINVOKE.IDsCDTAApplication_createApplConfiguration__SWIG_0(swigCPtr, pwcSdfFilePath, out ppApplConfiguration, bScalexioLowLevel);
  }

  /// <summary>
  /// No default for bScalexioLowLevel is supplied in C#; this shorter overload calls its own native
  /// entry point.
  /// </summary>
  public virtual int createApplConfiguration(string pwcSdfFilePath, out IntPtr ppApplConfiguration) {
    return DsDTA4PINVOKE.IDsCDTAApplication_createApplConfiguration__SWIG_1(swigCPtr, pwcSdfFilePath, out ppApplConfiguration);
  }

  public virtual int applyConfiguration(bool bIgnoreMissingMemberApplications) {
    return DsDTA4PINVOKE.IDsCDTAApplication_applyConfiguration__SWIG_0(swigCPtr, bIgnoreMissingMemberApplications);
  }

  /// <summary>
  /// Like the other shorter overloads, this one leaves out the flag and calls a separate native
  /// entry rather than passing a value from C#.
  /// </summary>
  public virtual int applyConfiguration() {
    return DsDTA4PINVOKE.IDsCDTAApplication_applyConfiguration__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The added variable comes back as a raw pointer in ppAddedVariable, not as a wrapper object.
  /// </summary>
  public virtual int addVariable(string pwcVariablePath, string pwcIdentifier, out IntPtr ppAddedVariable) {
    return DsDTA4PINVOKE.IDsCDTAApplication_addVariable__SWIG_0(swigCPtr, pwcVariablePath, pwcIdentifier, out ppAddedVariable);
  }

  /// <summary>
  /// Same as above but with no out pointer, so the caller gets only the status code.
  /// </summary>
  public virtual int addVariable(string pwcVariablePath, string pwcIdentifier) {
    return DsDTA4PINVOKE.IDsCDTAApplication_addVariable__SWIG_1(swigCPtr, pwcVariablePath, pwcIdentifier);
  }

  public virtual int addVariable(string pwcVariablePath) {
    return DsDTA4PINVOKE.IDsCDTAApplication_addVariable__SWIG_2(swigCPtr, pwcVariablePath);
  }

  /// <summary>
  /// Adds from an info wrapper instead of a path string. A null pVariableInfo is passed as a zero
  /// pointer.
  /// </summary>
  public virtual int addVariable(IDsCDTAVariableInfo pVariableInfo, out IntPtr ppAddedVariable) {
    return DsDTA4PINVOKE.IDsCDTAApplication_addVariable__SWIG_3(swigCPtr, IDsCDTAVariableInfo.getCPtr(pVariableInfo), out ppAddedVariable);
  }

  public virtual int addVariable(IDsCDTAVariableInfo pVariableInfo) {
    return DsDTA4PINVOKE.IDsCDTAApplication_addVariable__SWIG_4(swigCPtr, IDsCDTAVariableInfo.getCPtr(pVariableInfo));
  }

  public virtual int getVariable(string pwcIdentifier, out IntPtr ppVariable) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getVariable__SWIG_0(swigCPtr, pwcIdentifier, out ppVariable);
  }

  /// <summary>
  /// Looks up by position. The index is passed straight through without any bounds check against
  /// getVariableCount.
  /// </summary>
  public virtual int getVariable(uint ulIndex, out IntPtr ppVariable) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getVariable__SWIG_1(swigCPtr, ulIndex, out ppVariable);
  }

  public virtual uint getVariableCount() {
    return DsDTA4PINVOKE.IDsCDTAApplication_getVariableCount(swigCPtr);
  }

  public virtual int removeVariable(uint ulIndex) {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeVariable__SWIG_0(swigCPtr, ulIndex);
  }

  public virtual int removeVariable(string pwcIdentifier) {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeVariable__SWIG_1(swigCPtr, pwcIdentifier);
  }

  /// <summary>
  /// Removal can be by index, by identifier or by variable wrapper; each form calls its own native
  /// entry.
  /// </summary>
  public virtual int removeVariable(IDsCDTAVariable pVariable) {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeVariable__SWIG_2(swigCPtr, IDsCDTAVariable.getCPtr(pVariable));
  }

  public virtual int removeAllVariables() {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeAllVariables(swigCPtr);
  }

  public virtual int addCapture(string pwcIdentifier, out IntPtr ppAddedCapture) {
    return DsDTA4PINVOKE.IDsCDTAApplication_addCapture__SWIG_0(swigCPtr, pwcIdentifier, out ppAddedCapture);
  }

  public virtual int addCapture(string pwcIdentifier) {
    return DsDTA4PINVOKE.IDsCDTAApplication_addCapture__SWIG_1(swigCPtr, pwcIdentifier);
  }

  /// <summary>
  /// Adds a capture with no identifier and returns only the status code.
  /// </summary>
  public virtual int addCapture() {
    return DsDTA4PINVOKE.IDsCDTAApplication_addCapture__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Capture lookup mirrors getVariable: by index or identifier, with the result as a raw pointer.
  /// </summary>
  public virtual int getCapture(uint ulIndex, out IntPtr ppCapture) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getCapture__SWIG_0(swigCPtr, ulIndex, out ppCapture);
  }

  public virtual int getCapture(string pwcIdentifier, out IntPtr ppCapture) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getCapture__SWIG_1(swigCPtr, pwcIdentifier, out ppCapture);
  }

  public virtual uint getCaptureCount() {
    return DsDTA4PINVOKE.IDsCDTAApplication_getCaptureCount(swigCPtr);
  }

  public virtual int removeCapture(uint ulIndex) {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeCapture__SWIG_0(swigCPtr, ulIndex);
  }

  public virtual int removeCapture(string pwcIdentifier) {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeCapture__SWIG_1(swigCPtr, pwcIdentifier);
  }

  public virtual int removeCapture(IDsCDTACapture pCapture) {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeCapture__SWIG_2(swigCPtr, IDsCDTACapture.getCPtr(pCapture));
  }

  public virtual int removeAllCaptures() {
    return DsDTA4PINVOKE.IDsCDTAApplication_removeAllCaptures(swigCPtr);
  }

  public virtual int readByAddress(string pwcMemberApplicationName, uint ulAddress, DsEDTADataType DataType, IDsCDTAOffset pOffset, uint ulNumValues, out IntPtr ppVariableData) {
    // The enum is cast to int, so the native side receives its numeric value. ulNumValues and the
    // offset pointer are passed through as given.
    return DsDTA4PINVOKE.IDsCDTAApplication_readByAddress__SWIG_0(swigCPtr, pwcMemberApplicationName, ulAddress, (int)DataType, IDsCDTAOffset.getCPtr(pOffset), ulNumValues, out ppVariableData);
  }

  public virtual int writeByAddress(string pwcMemberApplicationName, uint ulAddress, DsEDTADataType DataType, IDsCDTAOffset pOffset, IDsCDTAVariableData pVariableData) {
    return DsDTA4PINVOKE.IDsCDTAApplication_writeByAddress__SWIG_0(swigCPtr, pwcMemberApplicationName, ulAddress, (int)DataType, IDsCDTAOffset.getCPtr(pOffset), IDsCDTAVariableData.getCPtr(pVariableData));
  }

  public virtual int read(string pwcVariablePath, out IntPtr ppVariableData) {
    return DsDTA4PINVOKE.IDsCDTAApplication_read(swigCPtr, pwcVariablePath, out ppVariableData);
  }

  /// <summary>
  /// bForceWrite is passed as is; the two-argument overload below calls a separate native entry
  /// without it.
  /// </summary>
  public virtual int write(string pwcVariablePath, IDsCDTAVariableData pVariableData, bool bForceWrite) {
    return DsDTA4PINVOKE.IDsCDTAApplication_write__SWIG_0(swigCPtr, pwcVariablePath, IDsCDTAVariableData.getCPtr(pVariableData), bForceWrite);
  }

  public virtual int write(string pwcVariablePath, IDsCDTAVariableData pVariableData) {
    return DsDTA4PINVOKE.IDsCDTAApplication_write__SWIG_1(swigCPtr, pwcVariablePath, IDsCDTAVariableData.getCPtr(pVariableData));
  }

  /// <summary>
  /// The whole collection of read values is returned as one raw pointer.
  /// </summary>
  public virtual int readAllVariables(out IntPtr ppVariableDataCollection) {
    return DsDTA4PINVOKE.IDsCDTAApplication_readAllVariables(swigCPtr, out ppVariableDataCollection);
  }

  /// <summary>
  /// Writes a collection in one call, with the same force-flag overload pair as write.
  /// </summary>
  public virtual int writeAllVariables(IDsCDTAVariableDataCollection pVariableDataCollection, bool bForceWrite) {
    return DsDTA4PINVOKE.IDsCDTAApplication_writeAllVariables__SWIG_0(swigCPtr, IDsCDTAVariableDataCollection.getCPtr(pVariableDataCollection), bForceWrite);
  }

  public virtual int writeAllVariables(IDsCDTAVariableDataCollection pVariableDataCollection) {
    return DsDTA4PINVOKE.IDsCDTAApplication_writeAllVariables__SWIG_1(swigCPtr, IDsCDTAVariableDataCollection.getCPtr(pVariableDataCollection));
  }

  public virtual int getAvailableTasks(out IntPtr ppTaskInfoCollection) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getAvailableTasks(swigCPtr, out ppTaskInfoCollection);
  }

  public virtual int getAvailableVariables(out IntPtr pVariableInfoCollection) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getAvailableVariables(swigCPtr, out pVariableInfoCollection);
  }

  public virtual int getVariableInfos(string pwcVariablePath, out IntPtr ppVariableInfo) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getVariableInfos(swigCPtr, pwcVariablePath, out ppVariableInfo);
  }

  /// <summary>
  /// The caller supplies rCurrentTimeStamp as a pointer to storage; this wrapper neither allocates
  /// nor checks it.
  /// </summary>
  public virtual int getCurrentHWTimeStamp(string pwcMemberApplicationName, IntPtr rCurrentTimeStamp) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getCurrentHWTimeStamp(swigCPtr, pwcMemberApplicationName, rCurrentTimeStamp);
  }

  public virtual int getCurrentHWTimeStampPeriod(string pwcMemberApplicationName, DsSDtaTimeStampPeriod rTimeStampPeriod) {
    // The period struct goes in through its getCPtr handle instead of a raw IntPtr, unlike the
    // timestamp methods around it.
    int ret = DsDTA4PINVOKE.IDsCDTAApplication_getCurrentHWTimeStampPeriod(swigCPtr, pwcMemberApplicationName, DsSDtaTimeStampPeriod.getCPtr(rTimeStampPeriod));
    // This is the only method here that checks for a pending exception after the native call. If
    // one was recorded, it is thrown in place of returning ret.
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getApplConfiguration(out IntPtr ppApplConfiguration) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getApplConfiguration(swigCPtr, out ppApplConfiguration);
  }

  /// <summary>
  /// The string is passed by ref together with ulBufferSize. The caller sets both, and the wrapper
  /// does not check that they agree.
  /// </summary>
  public virtual int getPlatformIdentifierByMemberApplicationName(string pwcMemberApplicationName, ref string prwcPlatformName, uint ulBufferSize) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getPlatformIdentifierByMemberApplicationName(swigCPtr, pwcMemberApplicationName, ref prwcPlatformName, ulBufferSize);
  }

  /// <summary>
  /// Like getCurrentHWTimeStamp, but also fills ri64PrePCTime and ri64PostPCTime through ref
  /// parameters.
  /// </summary>
  public virtual int getCurrentHWTimeStampEx(string pwcMemberApplicationName, IntPtr rCurrentTimeStamp, ref long ri64PrePCTime, ref long ri64PostPCTime) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getCurrentHWTimeStampEx(swigCPtr, pwcMemberApplicationName, rCurrentTimeStamp, ref ri64PrePCTime, ref ri64PostPCTime);
  }

  public virtual int getCurrentSimulationTimeStamp(string pwcMemberApplicationName, IntPtr rCurrentTimeStamp) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getCurrentSimulationTimeStamp(swigCPtr, pwcMemberApplicationName, rCurrentTimeStamp);
  }

  public virtual int getCurrentSimulationTimeStampEx(string pwcMemberApplicationName, IntPtr rCurrentTimeStamp, ref long ri64PrePCTime, ref long ri64PostPCTime) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getCurrentSimulationTimeStampEx(swigCPtr, pwcMemberApplicationName, rCurrentTimeStamp, ref ri64PrePCTime, ref ri64PostPCTime);
  }

  /// <summary>
  /// Takes a native array of path pointers with its count. Invalid paths come back as a raw array
  /// pointer, and their count is written to rulNumInvalidPaths.
  /// </summary>
  public virtual int checkVariablePaths(IntPtr ppwcVariablePathList, uint ulNumVariablePaths, out IntPtr pprwcInvalidPaths, ref uint rulNumInvalidPaths) {
    return DsDTA4PINVOKE.IDsCDTAApplication_checkVariablePaths(swigCPtr, ppwcVariablePathList, ulNumVariablePaths, out pprwcInvalidPaths, ref rulNumInvalidPaths);
  }

  /// <summary>
  /// Overload addressed by processor index instead of member application name. Type, offset and
  /// count are handled the same way as in the name-based version.
  /// </summary>
  public virtual int readByAddress(int lProcessorIdx, uint ulAddress, DsEDTADataType DataType, IDsCDTAOffset pOffset, uint ulNumValues, out IntPtr ppVariableData) {
    return DsDTA4PINVOKE.IDsCDTAApplication_readByAddress__SWIG_1(swigCPtr, lProcessorIdx, ulAddress, (int)DataType, IDsCDTAOffset.getCPtr(pOffset), ulNumValues, out ppVariableData);
  }

  public virtual int writeByAddress(int lProcessorIdx, uint ulAddress, DsEDTADataType DataType, IDsCDTAOffset pOffset, IDsCDTAVariableData pVariableData) {
    return DsDTA4PINVOKE.IDsCDTAApplication_writeByAddress__SWIG_1(swigCPtr, lProcessorIdx, ulAddress, (int)DataType, IDsCDTAOffset.getCPtr(pOffset), IDsCDTAVariableData.getCPtr(pVariableData));
  }

  /// <summary>
  /// Static, so no application handle is passed. Two strings come back through ref buffers with
  /// explicit sizes, and child platforms come back as a raw array plus a count.
  /// </summary>
  public static int getPlatformInfos(string pwcPlatformName, ref string pwcBoardType, uint ulBufferSizeType, out IntPtr pprwcChildPlatforms, out uint rulNumChildren, ref string pwcIPAddress, uint ulBufferSizeIP) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getPlatformInfos(pwcPlatformName, ref pwcBoardType, ulBufferSizeType, out pprwcChildPlatforms, out rulNumChildren, ref pwcIPAddress, ulBufferSizeIP);
  }

  /// <summary>
  /// The platform names come back as a raw string-array pointer, and rulNumPlatforms carries their
  /// count.
  /// </summary>
  public static int getRegisteredPlatformNames(out IntPtr pprwcPlatformNames, ref uint rulNumPlatforms) {
    return DsDTA4PINVOKE.IDsCDTAApplication_getRegisteredPlatformNames(out pprwcPlatformNames, ref rulNumPlatforms);
  }

  /// <summary>
  /// Takes a native string-array pointer with its element count, the same pointer-and-count shape
  /// as the arrays returned by checkVariablePaths, getPlatformInfos and getRegisteredPlatformNames.
  /// </summary>
  public static int deleteStringArray(IntPtr ppwcStringArray, uint ulNumStrings) {
    return DsDTA4PINVOKE.IDsCDTAApplication_deleteStringArray(ppwcStringArray, ulNumStrings);
  }

  /// <summary>
  /// Unlike deleteStringArray, this takes no count and passes only the array pointer.
  /// </summary>
  public static int deleteLongArray(IntPtr plLongArray) {
    return DsDTA4PINVOKE.IDsCDTAApplication_deleteLongArray(plLongArray);
  }

}

}
