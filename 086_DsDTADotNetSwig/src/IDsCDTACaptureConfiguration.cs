/*
 * Wraps one native capture-configuration object so managed code can read and change capture
 * settings. These settings cover the application and board, the capture and trigger variables, the
 * task, timing, measurement mode, storage flags and metadata. Every member passes the stored
 * native handle to a matching function on DsDTA4PINVOKE and returns the result unchanged, usually
 * an int status code. Instances from createObject do not own their native object, so it is freed
 * with deleteObject. Dispose only detaches the handle, so call deleteObject before Dispose,
 * because afterwards every call would pass a zero handle. Child objects come back as raw IntPtr
 * values that the caller must wrap.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

public class IDsCDTACaptureConfiguration : IDisposable {
  /// <summary>
  /// Native address of the wrapped object. HandleRef keeps this wrapper from being collected while
  /// a native call that uses the address is still running. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag read by Dispose. It is true only when a caller passed true to the constructor,
  /// because createObject always passes false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Nothing is validated here. A zero cPtr is accepted, and every later call then passes a zero
  /// handle to native code.
  /// </summary>
  public IDsCDTACaptureConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a setter such as setTask or
  /// addCaptureVariableInfo sends a null native pointer rather than throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(IDsCDTACaptureConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls. When the flag is false, the
  /// handle is cleared and nothing native is freed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before throwing, so a second Dispose skips this branch and zeroes
          // the handle.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path except the throw above.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null instead of a wrapper when the native factory returns a zero address. The wrapper
  /// is created non-owning, so its native object lives until deleteObject is called.
  /// </summary>
  public static IDsCDTACaptureConfiguration createObject() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTACaptureConfiguration_createObject();
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTACaptureConfiguration(cPtr, false);
  }

  /// <summary>
  /// Frees the native object through the native call. The wrapper still holds the old address
  /// afterwards, so no other member should be called on it except Dispose.
  /// </summary>
  public virtual int deleteObject() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_deleteObject(swigCPtr);
  }

  /// <summary>
  /// Marshal.PtrToStringUni copies the native UTF-16 text into a new managed string, and a zero
  /// pointer gives null.
  /// </summary>
  public virtual string getApplicationPath() {
    return Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getApplicationPath(swigCPtr));
  }

  public virtual string getBoardName() {
    return Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getBoardName(swigCPtr));
  }

  /// <summary>
  /// The name goes into a caller-supplied buffer of ulBufferSize characters. The int result is the
  /// native status; no string is built here.
  /// </summary>
  public virtual int getStartTriggerMasterName(string pwcStartTriggerMasterName, uint ulBufferSize) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getStartTriggerMasterName(swigCPtr, pwcStartTriggerMasterName, ulBufferSize);
  }

  public virtual int getStopTriggerMasterName(string pwcStopTriggerMasterName, uint ulBufferSize) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getStopTriggerMasterName(swigCPtr, pwcStopTriggerMasterName, ulBufferSize);
  }

  /// <summary>
  /// The collection comes back as a raw pointer in the out parameter, and no wrapper is created for
  /// it. The trigger variant below works the same way.
  /// </summary>
  public virtual int getCaptureVariableInfos(out IntPtr ppVariableInfoCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getCaptureVariableInfos(swigCPtr, out ppVariableInfoCollection);
  }

  public virtual int getTriggerVariableInfos(out IntPtr ppVariableInfoCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getTriggerVariableInfos(swigCPtr, out ppVariableInfoCollection);
  }

  /// <summary>
  /// Reads one entry by index. The result is written through the pointer-to-pointer wrapper that
  /// the caller supplies, and a null wrapper sends a null pointer.
  /// </summary>
  public virtual int getCaptureVariableInfo(uint ulIndex, SWIGTYPE_p_p_IDsCDTAVariableInfo ppVariable) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getCaptureVariableInfo(swigCPtr, ulIndex, SWIGTYPE_p_p_IDsCDTAVariableInfo.getCPtr(ppVariable));
  }

  /// <summary>
  /// Upper bound for getCaptureVariableInfo: valid indices run from 0 to this count minus one.
  /// </summary>
  public virtual uint getCaptureVariableInfosCount() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getCaptureVariableInfosCount(swigCPtr);
  }

  public virtual int getTriggerVariableInfo(uint ulIndex, SWIGTYPE_p_p_IDsCDTAVariableInfo ppVariable) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getTriggerVariableInfo(swigCPtr, ulIndex, SWIGTYPE_p_p_IDsCDTAVariableInfo.getCPtr(ppVariable));
  }

  public virtual uint getTriggerVariableInfoCount() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getTriggerVariableInfoCount(swigCPtr);
  }

  /// <summary>
  /// Only a setter exists for this flag. isSPSystem and isMPSystem below are separate native
  /// queries, not a getter for it.
  /// </summary>
  public virtual void setMultiprocessor(bool bIsMultiprocessor) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setMultiprocessor(swigCPtr, bIsMultiprocessor);
  }

  public virtual bool isSPSystem() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isSPSystem(swigCPtr);
  }

  public virtual bool isMPSystem() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isMPSystem(swigCPtr);
  }

  public virtual bool isTaskSelected() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isTaskSelected(swigCPtr);
  }

  public virtual int getTask(out IntPtr ppSystemTaskInfoCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getTask(swigCPtr, out ppSystemTaskInfoCollection);
  }

  /// <summary>
  /// The task is chosen by name inside the given collection, which is typically the one returned by
  /// getTask.
  /// </summary>
  public virtual int setTask(string pwcTaskName, IDsCDTASystemTaskInfoCollection pSystemTaskInfoCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setTask(swigCPtr, pwcTaskName, IDsCDTASystemTaskInfoCollection.getCPtr(pSystemTaskInfoCollection));
  }

  public virtual string getTaskName() {
    return Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getTaskName(swigCPtr));
  }

  /// <summary>
  /// The value is passed by reference, so the native side receives the variable's address instead
  /// of a copy. setTimeUnit works the same way.
  /// </summary>
  public virtual void setDownsampling(ref uint rulDownsampling) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setDownsampling(swigCPtr, ref rulDownsampling);
  }

  public virtual uint getDownsampling() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getDownsampling(swigCPtr);
  }

  public virtual void setMeasurementDuration(double rdMeasurementDuration) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setMeasurementDuration(swigCPtr, rdMeasurementDuration);
  }

  public virtual double getMeasurementDuration() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getMeasurementDuration(swigCPtr);
  }

  public virtual void setTimeUnit(ref uint rTimeUnit) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setTimeUnit(swigCPtr, ref rTimeUnit);
  }

  /// <summary>
  /// The native int is cast without checking, so a value with no matching enum member comes through
  /// as an unnamed DsEDTATimeUnit. getMeasurementMode behaves alike.
  /// </summary>
  public virtual DsEDTATimeUnit getTimeUnit() {
    return (DsEDTATimeUnit)DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getTimeUnit(swigCPtr);
  }

  public virtual DsEDTAMeasurementMode getMeasurementMode() {
    return (DsEDTAMeasurementMode)DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getMeasurementMode(swigCPtr);
  }

  public virtual void setHardwareTimeIncluded(bool rbHardwareTimeIncluded) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setHardwareTimeIncluded(swigCPtr, rbHardwareTimeIncluded);
  }

  public virtual bool isHardwareTimeIncluded() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isHardwareTimeIncluded(swigCPtr);
  }

  public virtual void setStoreCompleteData(bool rbStoreCompleteData) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setStoreCompleteData(swigCPtr, rbStoreCompleteData);
  }

  public virtual bool isStoreCompleteData() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isStoreCompleteData(swigCPtr);
  }

  public virtual void setResultIncludesTimeStamps(bool rbResultIncludesTimeStamps) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setResultIncludesTimeStamps(swigCPtr, rbResultIncludesTimeStamps);
  }

  public virtual bool isResultIncludesTimeStamp() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isResultIncludesTimeStamp(swigCPtr);
  }

  public virtual void setWaitForPreStartTriggerDelay(bool rbWaitForPreTriggerDelay) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setWaitForPreStartTriggerDelay(swigCPtr, rbWaitForPreTriggerDelay);
  }

  public virtual bool isWaitForPreStartTriggerDelay() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isWaitForPreStartTriggerDelay(swigCPtr);
  }

  public virtual void setUseBaseTaskByDefault(bool rbUseBaseTaskByDefault) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setUseBaseTaskByDefault(swigCPtr, rbUseBaseTaskByDefault);
  }

  public virtual bool isUseBaseTaskByDefault() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isUseBaseTaskByDefault(swigCPtr);
  }

  public virtual bool isAddDurationEvent() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isAddDurationEvent(swigCPtr);
  }

  public virtual void setAddDurationEvent(bool rbAddDurationEvent) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setAddDurationEvent(swigCPtr, rbAddDurationEvent);
  }

  /// <summary>
  /// Returns the start trigger settings as a raw pointer. The stop trigger and stream-to-disk
  /// getters below follow the same pattern.
  /// </summary>
  public virtual int getStartTriggerConfiguration(out IntPtr ppTriggerConfiguration) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getStartTriggerConfiguration(swigCPtr, out ppTriggerConfiguration);
  }

  public virtual int getStopTriggerConfiguration(out IntPtr ppTriggerConfiguration) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getStopTriggerConfiguration(swigCPtr, out ppTriggerConfiguration);
  }

  public virtual int getStreamToDiskConfiguration(out IntPtr ppStreamToDiskConfiguration) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getStreamToDiskConfiguration(swigCPtr, out ppStreamToDiskConfiguration);
  }

  /// <summary>
  /// The four metadata getters (general, raster, signal, scaling) each return their own collection
  /// pointer through the out parameter.
  /// </summary>
  public virtual int getGeneralMetaData(out IntPtr ppMetaDataCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getGeneralMetaData(swigCPtr, out ppMetaDataCollection);
  }

  public virtual int getRasterMetaData(out IntPtr ppMetaDataCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getRasterMetaData(swigCPtr, out ppMetaDataCollection);
  }

  public virtual int getSignalMetaData(out IntPtr ppMetaDataCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getSignalMetaData(swigCPtr, out ppMetaDataCollection);
  }

  public virtual int getScalingMetaData(out IntPtr ppMetaDataCollection) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getScalingMetaData(swigCPtr, out ppMetaDataCollection);
  }

  /// <summary>
  /// Unlike the other boolean setters, this one returns an int status from the native call.
  /// </summary>
  public virtual int setStopCaptureOnApplicationStop(bool bStopCaptureOnApplicationStop) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setStopCaptureOnApplicationStop(swigCPtr, bStopCaptureOnApplicationStop);
  }

  public virtual bool isStopCaptureOnApplicationStop() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_isStopCaptureOnApplicationStop(swigCPtr);
  }

  public virtual int addCaptureVariableInfo(IDsCDTAVariableInfo pVariableInfo) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_addCaptureVariableInfo(swigCPtr, IDsCDTAVariableInfo.getCPtr(pVariableInfo));
  }

  public virtual int setApplicationPath(string pwcNewApplPath) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setApplicationPath(swigCPtr, pwcNewApplPath);
  }

  public virtual int setBoardName(string pwcNewBoardName) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setBoardName(swigCPtr, pwcNewBoardName);
  }

  /// <summary>
  /// Returns the processor index set by setStartTriggerMaster, as a plain int.
  /// </summary>
  public virtual int getStartTriggerMasterProcIdx() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getStartTriggerMasterProcIdx(swigCPtr);
  }

  public virtual int getStopTriggerMasterProcIdx() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getStopTriggerMasterProcIdx(swigCPtr);
  }

  /// <summary>
  /// lProcessorIdx selects the processor. The task info is written through the caller's
  /// pointer-to-pointer wrapper.
  /// </summary>
  public virtual int getTaskInfo(int lProcessorIdx, SWIGTYPE_p_p_IDsCDTATaskInfo ppTaskInfo) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getTaskInfo(swigCPtr, lProcessorIdx, SWIGTYPE_p_p_IDsCDTATaskInfo.getCPtr(ppTaskInfo));
  }

  /// <summary>
  /// Sends the retrigger count along with the mode, and getNumRetrigger reads it back.
  /// </summary>
  public virtual void setMeasurementMode(DsEDTAMeasurementMode rMeasurementMode, int lNumRetrigger) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setMeasurementMode__SWIG_0(swigCPtr, (int)rMeasurementMode, lNumRetrigger);
  }

  /// <summary>
  /// Calls a separate native entry point that takes no retrigger count.
  /// </summary>
  public virtual void setMeasurementMode(DsEDTAMeasurementMode rMeasurementMode) {
    DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setMeasurementMode__SWIG_1(swigCPtr, (int)rMeasurementMode);
  }

  public virtual int getNumRetrigger() {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_getNumRetrigger(swigCPtr);
  }

  public virtual int setStartTriggerMaster(int lStartTriggerMaster) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setStartTriggerMaster(swigCPtr, lStartTriggerMaster);
  }

  public virtual int setStopTriggerMaster(int lStopTriggerMaster) {
    return DsDTA4PINVOKE.IDsCDTACaptureConfiguration_setStopTriggerMaster(swigCPtr, lStopTriggerMaster);
  }

}

}
