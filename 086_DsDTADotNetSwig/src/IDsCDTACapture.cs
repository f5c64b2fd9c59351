/*
 * Wraps one native capture object behind a pointer and forwards each call to a matching static
 * entry point on DsDTA4PINVOKE, passing the stored handle as the first argument. Most methods
 * return the native int status unchanged. Object results come back as raw IntPtr values through
 * out parameters, and scalar results come back through ref parameters. Wrapper arguments are
 * turned into pointers through their getCPtr helpers, so a null wrapper reaches native code as a
 * zero pointer. Only three methods also check for an exception recorded during the native call and
 * rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace DsDTADotNetSwig {

  /// <summary>
  /// Holds no managed state of its own beyond the pointer and an ownership flag, so every getter
  /// reads the current native value on each call.
  /// </summary>
  public class IDsCDTACapture : IDisposable {
    /// <summary>
    /// The HandleRef keeps this wrapper reachable by the garbage collector while a native call that
    /// received the pointer is still running; it becomes a zero handle once Dispose completes.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper was created as owner of the native object; Dispose reads this flag
    /// and clears it before deciding whether to throw.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer as given without checking it, so a zero cPtr yields a wrapper whose calls
    /// pass a null pointer to native code.
    /// </summary>
    public IDsCDTACapture(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object into native calls; a null argument maps to a zero
    /// handle rather than throwing.
    /// </summary>
    public static HandleRef getCPtr(IDsCDTACapture obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the instance so that concurrent Dispose calls cannot both run the handle check and
    /// reset.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        // With a zero handle, the method goes straight to suppressing finalization, so repeated
        // Dispose calls are harmless.
        if(swigCPtr.Handle != IntPtr.Zero) {
          // For an owning wrapper, the flag is cleared first and then the exception is thrown,
          // leaving the handle set; a second Dispose call then finds the flag false and takes the
          // non-throwing path.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          // Clearing the handle here means later calls on this wrapper pass a zero pointer to
          // native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Reached only when no exception was thrown above, so an owning wrapper's first Dispose
        // skips this call.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Five overloads of addCaptureVariable each map to a separate native entry point; the forms
    /// with an out parameter also return the added variable as a raw pointer that the caller must
    /// wrap itself.
    /// </summary>
    public virtual int addCaptureVariable(string pwcVariablePath, string pwcIdentifier, out IntPtr ppAddedVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_addCaptureVariable__SWIG_0(swigCPtr, pwcVariablePath, pwcIdentifier, out ppAddedVariable);
    }

    public virtual int addCaptureVariable(string pwcVariablePath, string pwcIdentifier) {
      return DsDTA4PINVOKE.IDsCDTACapture_addCaptureVariable__SWIG_1(swigCPtr, pwcVariablePath, pwcIdentifier);
    }

    /// <summary>
    /// The path-only form passes neither an identifier nor an out pointer; any default identifier
    /// is chosen on the native side.
    /// </summary>
    public virtual int addCaptureVariable(string pwcVariablePath) {
      return DsDTA4PINVOKE.IDsCDTACapture_addCaptureVariable__SWIG_2(swigCPtr, pwcVariablePath);
    }

    /// <summary>
    /// The variable-info forms pass the info object by pointer through its getCPtr helper, so null
    /// becomes a zero pointer.
    /// </summary>
    public virtual int addCaptureVariable(IDsCDTAVariableInfo pVariableInfo, out IntPtr ppAddedVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_addCaptureVariable__SWIG_3(swigCPtr, IDsCDTAVariableInfo.getCPtr(pVariableInfo), out ppAddedVariable);
    }

    public virtual int addCaptureVariable(IDsCDTAVariableInfo pVariableInfo) {
      return DsDTA4PINVOKE.IDsCDTACapture_addCaptureVariable__SWIG_4(swigCPtr, IDsCDTAVariableInfo.getCPtr(pVariableInfo));
    }

    /// <summary>
    /// Lookup by identifier and lookup by index are separate native entry points; in both, the
    /// result is a raw pointer in ppVariable.
    /// </summary>
    public virtual int getCaptureVariable(string pwcIdentifier, out IntPtr ppVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_getCaptureVariable__SWIG_0(swigCPtr, pwcIdentifier, out ppVariable);
    }

    public virtual int getCaptureVariable(uint ulIndex, out IntPtr ppVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_getCaptureVariable__SWIG_1(swigCPtr, ulIndex, out ppVariable);
    }

    /// <summary>
    /// Removal can be done by identifier, by index, or by a variable wrapper; the wrapper form
    /// passes that object's pointer through IDsCDTAVariable.getCPtr.
    /// </summary>
    public virtual int removeCaptureVariable(string pwcIdentifier) {
      return DsDTA4PINVOKE.IDsCDTACapture_removeCaptureVariable__SWIG_0(swigCPtr, pwcIdentifier);
    }

    public virtual int removeCaptureVariable(uint ulIndex) {
      return DsDTA4PINVOKE.IDsCDTACapture_removeCaptureVariable__SWIG_1(swigCPtr, ulIndex);
    }

    public virtual int removeCaptureVariable(IDsCDTAVariable pVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_removeCaptureVariable__SWIG_2(swigCPtr, IDsCDTAVariable.getCPtr(pVariable));
    }

    public virtual int removeAllCaptureVariables() {
      return DsDTA4PINVOKE.IDsCDTACapture_removeAllCaptureVariables(swigCPtr);
    }

    /// <summary>
    /// Returns the native count directly as a uint rather than a status code, so it cannot report a
    /// failure through its return value.
    /// </summary>
    public virtual uint getCaptureVariableCount() {
      return DsDTA4PINVOKE.IDsCDTACapture_getCaptureVariableCount(swigCPtr);
    }

    /// <summary>
    /// The trigger-variable methods mirror the capture-variable ones. The one difference is that
    /// there is no path-only overload here.
    /// </summary>
    public virtual int addTriggerVariable(string pwcVariablePath, string pwcIdentifier, out IntPtr ppAddedVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_addTriggerVariable__SWIG_0(swigCPtr, pwcVariablePath, pwcIdentifier, out ppAddedVariable);
    }

    public virtual int addTriggerVariable(string pwcVariablePath, string pwcIdentifier) {
      return DsDTA4PINVOKE.IDsCDTACapture_addTriggerVariable__SWIG_1(swigCPtr, pwcVariablePath, pwcIdentifier);
    }

    public virtual int addTriggerVariable(IDsCDTAVariableInfo pVariableInfo, out IntPtr ppAddedVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_addTriggerVariable__SWIG_2(swigCPtr, IDsCDTAVariableInfo.getCPtr(pVariableInfo), out ppAddedVariable);
    }

    public virtual int addTriggerVariable(IDsCDTAVariableInfo pVariableInfo) {
      return DsDTA4PINVOKE.IDsCDTACapture_addTriggerVariable__SWIG_3(swigCPtr, IDsCDTAVariableInfo.getCPtr(pVariableInfo));
    }

    /// <summary>
    /// As with capture variables, the variable found by identifier or by index comes back through
    /// ppVariable as an unwrapped native pointer.
    /// </summary>
    public virtual int getTriggerVariable(string pwcIdentifier, out IntPtr ppVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_getTriggerVariable__SWIG_0(swigCPtr, pwcIdentifier, out ppVariable);
    }

    public virtual int getTriggerVariable(uint ulIndex, out IntPtr ppVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_getTriggerVariable__SWIG_1(swigCPtr, ulIndex, out ppVariable);
    }

    public virtual int removeTriggerVariable(string pwcIdentifier) {
      return DsDTA4PINVOKE.IDsCDTACapture_removeTriggerVariable__SWIG_0(swigCPtr, pwcIdentifier);
    }

    public virtual int removeTriggerVariable(uint ulIndex) {
      return DsDTA4PINVOKE.IDsCDTACapture_removeTriggerVariable__SWIG_1(swigCPtr, ulIndex);
    }

    public virtual int removeTriggerVariable(IDsCDTAVariable pVariable) {
      return DsDTA4PINVOKE.IDsCDTACapture_removeTriggerVariable__SWIG_2(swigCPtr, IDsCDTAVariable.getCPtr(pVariable));
    }

    /// <summary>
    /// Like removeAllCaptureVariables, this returns only the native status, so the remaining count
    /// must be read back through getTriggerVariableCount.
    /// </summary>
    public virtual int removeAllTriggerVariables() {
      return DsDTA4PINVOKE.IDsCDTACapture_removeAllTriggerVariables(swigCPtr);
    }

    public virtual uint getTriggerVariableCount() {
      return DsDTA4PINVOKE.IDsCDTACapture_getTriggerVariableCount(swigCPtr);
    }

    /// <summary>
    /// Marshal.PtrToStringUni copies the UTF-16 text up to its terminating null into a new managed
    /// string, and returns null when the native call returns a zero pointer.
    /// </summary>
    public virtual string getTaskName() {
      return Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTACapture_getTaskName(swigCPtr));
    }

    public virtual int setTaskName(string pwcTaskName) {
      return DsDTA4PINVOKE.IDsCDTACapture_setTaskName(swigCPtr, pwcTaskName);
    }

    /// <summary>
    /// getTask returns the task collection as a raw pointer. setTask takes a wrapper and passes its
    /// pointer through getCPtr.
    /// </summary>
    public virtual int getTask(out IntPtr ppTaskInfoCollection) {
      return DsDTA4PINVOKE.IDsCDTACapture_getTask(swigCPtr, out ppTaskInfoCollection);
    }

    public virtual int setTask(IDsCDTASystemTaskInfoCollection pTaskInfoCollection) {
      return DsDTA4PINVOKE.IDsCDTACapture_setTask(swigCPtr, IDsCDTASystemTaskInfoCollection.getCPtr(pTaskInfoCollection));
    }

    /// <summary>
    /// The ref parameter must be initialised before the call; native code writes the current
    /// downsampling value into it.
    /// </summary>
    public virtual int getDownsampling(ref uint rulDownsampling) {
      return DsDTA4PINVOKE.IDsCDTACapture_getDownsampling(swigCPtr, ref rulDownsampling);
    }

    public virtual int setDownsampling(uint ulDownsampling) {
      return DsDTA4PINVOKE.IDsCDTACapture_setDownsampling(swigCPtr, ulDownsampling);
    }

    /// <summary>
    /// Measurement duration is passed as a double in both directions; the unit is whatever
    /// getTimeUnit and setTimeUnit report for this object.
    /// </summary>
    public virtual int getMeasurementDuration(ref double rdMeasurementDuration) {
      return DsDTA4PINVOKE.IDsCDTACapture_getMeasurementDuration(swigCPtr, ref rdMeasurementDuration);
    }

    public virtual int setMeasurementDuration(double dMeasurementDuration) {
      return DsDTA4PINVOKE.IDsCDTACapture_setMeasurementDuration(swigCPtr, dMeasurementDuration);
    }

    public virtual int getStartTriggerCondition(string pwcStartTriggerCondition, uint ulBufferSize) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStartTriggerCondition(swigCPtr, pwcStartTriggerCondition, ulBufferSize);
    }

    /// <summary>
    /// Start-trigger delay and timeout are read through ref doubles and written by value, following
    /// the same pattern as the duration methods.
    /// </summary>
    public virtual int getStartTriggerDelay(ref double rdStartTriggerDelay) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStartTriggerDelay(swigCPtr, ref rdStartTriggerDelay);
    }

    public virtual int getStartTriggerTimeout(ref double rdStartTriggerTimeout) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStartTriggerTimeout(swigCPtr, ref rdStartTriggerTimeout);
    }

    public virtual int setStartTriggerCondition(string pwcStartTriggerCondition) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStartTriggerCondition(swigCPtr, pwcStartTriggerCondition);
    }

    public virtual int setStartTriggerDelay(double dStartTriggerDelay) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStartTriggerDelay(swigCPtr, dStartTriggerDelay);
    }

    public virtual int setStartTriggerTimeout(double dStartTriggerTimeout) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStartTriggerTimeout(swigCPtr, dStartTriggerTimeout);
    }

    /// <summary>
    /// Activation is a separate flag from the condition string, so setting a condition alone leaves
    /// this flag as the native side holds it.
    /// </summary>
    public virtual int setStartTriggerActive(bool bStartTriggerActive) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStartTriggerActive(swigCPtr, bStartTriggerActive);
    }

    /// <summary>
    /// Returns the native bool directly; there is no status code for this query.
    /// </summary>
    public virtual bool isStartTriggerActive() {
      return DsDTA4PINVOKE.IDsCDTACapture_isStartTriggerActive(swigCPtr);
    }

    public virtual int getStopTriggerCondition(string pwcStopTriggerCondition, uint ulBufferSize) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStopTriggerCondition(swigCPtr, pwcStopTriggerCondition, ulBufferSize);
    }

    /// <summary>
    /// The stop-trigger getters and setters are symmetric with the start-trigger ones and use
    /// separate native entry points.
    /// </summary>
    public virtual int getStopTriggerDelay(ref double rdStopTriggerDelay) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStopTriggerDelay(swigCPtr, ref rdStopTriggerDelay);
    }

    public virtual int getStopTriggerTimeout(ref double rdStopTriggerTimeout) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStopTriggerTimeout(swigCPtr, ref rdStopTriggerTimeout);
    }

    public virtual int setStopTriggerCondition(string pwcStopTriggerCondition) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStopTriggerCondition(swigCPtr, pwcStopTriggerCondition);
    }

    public virtual int setStopTriggerDelay(double dStopTriggerDelay) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStopTriggerDelay(swigCPtr, dStopTriggerDelay);
    }

    public virtual int setStopTriggerTimeout(double dStopTriggerTimeout) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStopTriggerTimeout(swigCPtr, dStopTriggerTimeout);
    }

    public virtual int setStopTriggerActive(bool bStopTriggerActive) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStopTriggerActive(swigCPtr, bStopTriggerActive);
    }

    public virtual bool isStopTriggerActive() {
      return DsDTA4PINVOKE.IDsCDTACapture_isStopTriggerActive(swigCPtr);
    }

    /// <summary>
    /// The getter yields a raw uint, while setTimeUnit takes the DsEDTATimeUnit enum and sends it
    /// to native code as an int; the caller must cast the returned value back to the enum.
    /// </summary>
    public virtual int getTimeUnit(ref uint rTimeUnit) {
      return DsDTA4PINVOKE.IDsCDTACapture_getTimeUnit(swigCPtr, ref rTimeUnit);
    }

    public virtual int setTimeUnit(DsEDTATimeUnit TimeUnit) {
      return DsDTA4PINVOKE.IDsCDTACapture_setTimeUnit(swigCPtr, (int)TimeUnit);
    }

    /// <summary>
    /// The mode is written through a pointer wrapper rather than a ref enum, and getCPtr on that
    /// wrapper supplies the native address.
    /// </summary>
    public virtual int getMeasurementMode(SWIGTYPE_p_DsEDTAMeasurementMode rMeasurementMode) {
      int ret = DsDTA4PINVOKE.IDsCDTACapture_getMeasurementMode(swigCPtr, SWIGTYPE_p_DsEDTAMeasurementMode.getCPtr(rMeasurementMode));
      // If the native side recorded a pending exception during the call, it is thrown here instead
      // of returning the status; most other methods in this class skip this check.
      if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each boolean option from here on has a getter that writes through a ref bool and a setter
    /// that takes the value directly.
    /// </summary>
    public virtual int getHardwareTimeIncluded(ref bool rbHardwareTimeIncluded) {
      return DsDTA4PINVOKE.IDsCDTACapture_getHardwareTimeIncluded(swigCPtr, ref rbHardwareTimeIncluded);
    }

    public virtual int setHardwareTimeIncluded(bool bHardwareTimeIncluded) {
      return DsDTA4PINVOKE.IDsCDTACapture_setHardwareTimeIncluded(swigCPtr, bHardwareTimeIncluded);
    }

    public virtual int getStartTriggerNested(ref bool rbStartTriggerNested) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStartTriggerNested(swigCPtr, ref rbStartTriggerNested);
    }

    public virtual int setStartTriggerNested(bool bStartTriggerNested) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStartTriggerNested(swigCPtr, bStartTriggerNested);
    }

    public virtual int getWaitForPreStartTriggerDelay(ref bool rbWaitForPreTriggerDelay) {
      return DsDTA4PINVOKE.IDsCDTACapture_getWaitForPreStartTriggerDelay(swigCPtr, ref rbWaitForPreTriggerDelay);
    }

    public virtual int setWaitForPreStartTriggerDelay(bool bWaitForPreTriggerDelay) {
      return DsDTA4PINVOKE.IDsCDTACapture_setWaitForPreStartTriggerDelay(swigCPtr, bWaitForPreTriggerDelay);
    }

    public virtual int getUseBaseTaskByDefault(ref bool rbUseBaseTaskByDefault) {
      return DsDTA4PINVOKE.IDsCDTACapture_getUseBaseTaskByDefault(swigCPtr, ref rbUseBaseTaskByDefault);
    }

    public virtual int setUseBaseTaskByDefault(bool rbUseBaseTaskByDefault) {
      return DsDTA4PINVOKE.IDsCDTACapture_setUseBaseTaskByDefault(swigCPtr, rbUseBaseTaskByDefault);
    }

    /// <summary>
    /// Unlike the other boolean getters, this one takes a raw IntPtr and hands it unchanged to
    /// native code, which writes its result at that address.
    /// </summary>
    public virtual int getAddDurationEvent(IntPtr rbAddDurationEvent) {
      return DsDTA4PINVOKE.IDsCDTACapture_getAddDurationEvent(swigCPtr, rbAddDurationEvent);
    }

    public virtual int setAddDurationEvent(bool rbAddDurationEvent) {
      return DsDTA4PINVOKE.IDsCDTACapture_setAddDurationEvent(swigCPtr, rbAddDurationEvent);
    }

    /// <summary>
    /// Starting, stopping and applying the configuration each forward straight to native code, and
    /// their order is enforced only by the native side through the status they return.
    /// </summary>
    public virtual int startCapturing() {
      return DsDTA4PINVOKE.IDsCDTACapture_startCapturing(swigCPtr);
    }

    public virtual int stopCapturing() {
      return DsDTA4PINVOKE.IDsCDTACapture_stopCapturing(swigCPtr);
    }

    public virtual int applyConfiguration() {
      return DsDTA4PINVOKE.IDsCDTACapture_applyConfiguration(swigCPtr);
    }

    /// <summary>
    /// The state arrives as a raw uint through the ref parameter, with no enum conversion on the
    /// managed side.
    /// </summary>
    public virtual int getState(ref uint rulCaptureState) {
      return DsDTA4PINVOKE.IDsCDTACapture_getState(swigCPtr, ref rulCaptureState);
    }

    /// <summary>
    /// Three fetchData overloads map to three native entry points; the shorter forms leave
    /// bReturnWhenFinished and dTimeout to native defaults, and the result is a raw pointer in
    /// ppCaptureResult.
    /// </summary>
    public virtual int fetchData(out IntPtr ppCaptureResult, bool bReturnWhenFinished, double dTimeout) {
      return DsDTA4PINVOKE.IDsCDTACapture_fetchData__SWIG_0(swigCPtr, out ppCaptureResult, bReturnWhenFinished, dTimeout);
    }

    public virtual int fetchData(out IntPtr ppCaptureResult, bool bReturnWhenFinished) {
      return DsDTA4PINVOKE.IDsCDTACapture_fetchData__SWIG_1(swigCPtr, out ppCaptureResult, bReturnWhenFinished);
    }

    public virtual int fetchData(out IntPtr ppCaptureResult) {
      return DsDTA4PINVOKE.IDsCDTACapture_fetchData__SWIG_2(swigCPtr, out ppCaptureResult);
    }

    /// <summary>
    /// The fetchCompleteData overloads follow the same shape as fetchData but call separate native
    /// entry points.
    /// </summary>
    public virtual int fetchCompleteData(out IntPtr ppCaptureResult, bool bReturnWhenFinished, double dTimeout) {
      return DsDTA4PINVOKE.IDsCDTACapture_fetchCompleteData__SWIG_0(swigCPtr, out ppCaptureResult, bReturnWhenFinished, dTimeout);
    }

    public virtual int fetchCompleteData(out IntPtr ppCaptureResult, bool bReturnWhenFinished) {
      return DsDTA4PINVOKE.IDsCDTACapture_fetchCompleteData__SWIG_1(swigCPtr, out ppCaptureResult, bReturnWhenFinished);
    }

    public virtual int fetchCompleteData(out IntPtr ppCaptureResult) {
      return DsDTA4PINVOKE.IDsCDTACapture_fetchCompleteData__SWIG_2(swigCPtr, out ppCaptureResult);
    }

    /// <summary>
    /// The format enum is sent as its int value; the two shorter overloads omit it or both trailing
    /// arguments.
    /// </summary>
    public virtual int activateStreamToDisk(string pwcFileName, bool bDataAvailableDuringSTD, DsEDTAStreamToDiskFormat StreamToDiskFormat) {
      return DsDTA4PINVOKE.IDsCDTACapture_activateStreamToDisk__SWIG_0(swigCPtr, pwcFileName, bDataAvailableDuringSTD, (int)StreamToDiskFormat);
    }

    public virtual int activateStreamToDisk(string pwcFileName, bool bDataAvailableDuringSTD) {
      return DsDTA4PINVOKE.IDsCDTACapture_activateStreamToDisk__SWIG_1(swigCPtr, pwcFileName, bDataAvailableDuringSTD);
    }

    public virtual int activateStreamToDisk(string pwcFileName) {
      return DsDTA4PINVOKE.IDsCDTACapture_activateStreamToDisk__SWIG_2(swigCPtr, pwcFileName);
    }

    /// <summary>
    /// The background variant takes a sample count instead of a boolean, and that count can be read
    /// back through getNumSamplesAvailableDuringSTD.
    /// </summary>
    public virtual int activateBackgroundStreamToDisk(string pwcFileName, uint ulNumSamplesAvailableDuringSTD, DsEDTAStreamToDiskFormat StreamToDiskFormat) {
      return DsDTA4PINVOKE.IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_0(swigCPtr, pwcFileName, ulNumSamplesAvailableDuringSTD, (int)StreamToDiskFormat);
    }

    public virtual int activateBackgroundStreamToDisk(string pwcFileName, uint ulNumSamplesAvailableDuringSTD) {
      return DsDTA4PINVOKE.IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_1(swigCPtr, pwcFileName, ulNumSamplesAvailableDuringSTD);
    }

    public virtual int activateBackgroundStreamToDisk(string pwcFileName) {
      return DsDTA4PINVOKE.IDsCDTACapture_activateBackgroundStreamToDisk__SWIG_2(swigCPtr, pwcFileName);
    }

    /// <summary>
    /// One deactivate call serves both stream-to-disk variants, whereas isStreamToDiskActive and
    /// isBackgroundStreamToDiskActive report them separately.
    /// </summary>
    public virtual int deactivateStreamToDisk() {
      return DsDTA4PINVOKE.IDsCDTACapture_deactivateStreamToDisk(swigCPtr);
    }

    public virtual int getStreamToDiskFile(string pwcFile, uint ulBufferSize) {
      return DsDTA4PINVOKE.IDsCDTACapture_getStreamToDiskFile(swigCPtr, pwcFile, ulBufferSize);
    }

    public virtual bool isDataAvailableDuringSTD() {
      return DsDTA4PINVOKE.IDsCDTACapture_isDataAvailableDuringSTD(swigCPtr);
    }

    public virtual bool isStreamToDiskActive() {
      return DsDTA4PINVOKE.IDsCDTACapture_isStreamToDiskActive(swigCPtr);
    }

    public virtual bool isBackgroundStreamToDiskActive() {
      return DsDTA4PINVOKE.IDsCDTACapture_isBackgroundStreamToDiskActive(swigCPtr);
    }

    public virtual uint getNumSamplesAvailableDuringSTD() {
      return DsDTA4PINVOKE.IDsCDTACapture_getNumSamplesAvailableDuringSTD(swigCPtr);
    }

    /// <summary>
    /// The store flag is read back through isStoreCompleteData; deleteCompleteData is a separate
    /// call that returns its own status.
    /// </summary>
    public virtual int setStoreCompleteData(bool bStoreCompleteData) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStoreCompleteData(swigCPtr, bStoreCompleteData);
    }

    public virtual bool isStoreCompleteData() {
      return DsDTA4PINVOKE.IDsCDTACapture_isStoreCompleteData(swigCPtr);
    }

    public virtual int deleteCompleteData() {
      return DsDTA4PINVOKE.IDsCDTACapture_deleteCompleteData(swigCPtr);
    }

    public virtual int setResultIncludesTimeStamps(bool bResultIncludesTimeStamps) {
      return DsDTA4PINVOKE.IDsCDTACapture_setResultIncludesTimeStamps(swigCPtr, bResultIncludesTimeStamps);
    }

    public virtual bool isResultIncludesTimeStamp() {
      return DsDTA4PINVOKE.IDsCDTACapture_isResultIncludesTimeStamp(swigCPtr);
    }

    /// <summary>
    /// The period is written into the DsSDtaTimeStampPeriod wrapper's native memory through its
    /// pointer, and a pending native exception is rethrown just as in getMeasurementMode.
    /// </summary>
    public virtual int getTimeStampPeriod(string pwcMemberApplicationName, DsSDtaTimeStampPeriod TSPeriod) {
      int ret = DsDTA4PINVOKE.IDsCDTACapture_getTimeStampPeriod(swigCPtr, pwcMemberApplicationName, DsSDtaTimeStampPeriod.getCPtr(TSPeriod));
      if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast to the enum without validation, so an undefined value passes through
    /// as an unnamed enum value.
    /// </summary>
    public virtual DsEDTADataSynchronizationMode getDataSynchronizationMode() {
      return (DsEDTADataSynchronizationMode)DsDTA4PINVOKE.IDsCDTACapture_getDataSynchronizationMode(swigCPtr);
    }

    public virtual int setDataSynchronizationMode(DsEDTADataSynchronizationMode eDataSynchronizationMode) {
      return DsDTA4PINVOKE.IDsCDTACapture_setDataSynchronizationMode(swigCPtr, (int)eDataSynchronizationMode);
    }

    /// <summary>
    /// The configuration and both variable-info collections come back as raw pointers that the
    /// caller wraps or releases.
    /// </summary>
    public virtual int getCaptureConfiguration(out IntPtr ppCaptureConfiguration) {
      return DsDTA4PINVOKE.IDsCDTACapture_getCaptureConfiguration(swigCPtr, out ppCaptureConfiguration);
    }

    public virtual int getCaptureVariableInfos(out IntPtr ppVariableInfoCollection) {
      return DsDTA4PINVOKE.IDsCDTACapture_getCaptureVariableInfos(swigCPtr, out ppVariableInfoCollection);
    }

    public virtual int getTriggerVariableInfos(out IntPtr ppVariableInfoCollection) {
      return DsDTA4PINVOKE.IDsCDTACapture_getTriggerVariableInfos(swigCPtr, out ppVariableInfoCollection);
    }

    public virtual int setStopCaptureOnApplicationStop(bool bStopCaptureOnApplicationStop) {
      return DsDTA4PINVOKE.IDsCDTACapture_setStopCaptureOnApplicationStop(swigCPtr, bStopCaptureOnApplicationStop);
    }

    public virtual bool isStopCaptureOnApplicationStop() {
      return DsDTA4PINVOKE.IDsCDTACapture_isStopCaptureOnApplicationStop(swigCPtr);
    }

    /// <summary>
    /// This static method needs no capture instance, so no handle is passed; it checks only the
    /// condition string.
    /// </summary>
    public static int validateTriggerCondition(string pwcTriggerCondition) {
      return DsDTA4PINVOKE.IDsCDTACapture_validateTriggerCondition__SWIG_0(pwcTriggerCondition);
    }

    /// <summary>
    /// This overload also reports the variable names found in the condition, as a raw pointer in
    /// pprwcFoundVariableNames, together with their count in rulNumVariables.
    /// </summary>
    public static int validateTriggerCondition(string pwcTriggerCondition, out IntPtr pprwcFoundVariableNames, ref uint rulNumVariables) {
      return DsDTA4PINVOKE.IDsCDTACapture_validateTriggerCondition__SWIG_1(pwcTriggerCondition, out pprwcFoundVariableNames, ref rulNumVariables);
    }

    public virtual int setReduceDaqDataTransfer(bool bReduceDaqDataTransfer) {
      return DsDTA4PINVOKE.IDsCDTACapture_setReduceDaqDataTransfer(swigCPtr, bReduceDaqDataTransfer);
    }

    public virtual bool isReduceDaqDataTransfer() {
      return DsDTA4PINVOKE.IDsCDTACapture_isReduceDaqDataTransfer(swigCPtr);
    }

    /// <summary>
    /// The event ID is a 64-bit unsigned value and is passed unchanged to native code together with
    /// the description.
    /// </summary>
    public virtual int triggerClientEvent(ulong ullEventID, string pwcDescription) {
      return DsDTA4PINVOKE.IDsCDTACapture_triggerClientEvent(swigCPtr, ullEventID, pwcDescription);
    }

    /// <summary>
    /// Converted in the same way as getTaskName, so a zero pointer from native code yields null.
    /// </summary>
    public virtual string getIdentifier() {
      return Marshal.PtrToStringUni(DsDTA4PINVOKE.IDsCDTACapture_getIdentifier(swigCPtr));
    }

    public virtual uint getCollectionIndex() {
      return DsDTA4PINVOKE.IDsCDTACapture_getCollectionIndex(swigCPtr);
    }

    public virtual uint getNumStartTriggerEvents() {
      return DsDTA4PINVOKE.IDsCDTACapture_getNumStartTriggerEvents(swigCPtr);
    }

    /// <summary>
    /// The two-argument form also sends a retrigger count; the one-argument form calls a different
    /// native entry point that takes only the mode.
    /// </summary>
    public virtual int setMeasurementMode(DsEDTAMeasurementMode MeasurementMode, int lNumRetrigger) {
      return DsDTA4PINVOKE.IDsCDTACapture_setMeasurementMode__SWIG_0(swigCPtr, (int)MeasurementMode, lNumRetrigger);
    }

    public virtual int setMeasurementMode(DsEDTAMeasurementMode MeasurementMode) {
      return DsDTA4PINVOKE.IDsCDTACapture_setMeasurementMode__SWIG_1(swigCPtr, (int)MeasurementMode);
    }

    /// <summary>
    /// The count is written through a pointer wrapper for a native long; afterwards any pending
    /// native exception is rethrown before the status is returned.
    /// </summary>
    public virtual int getNumRetrigger(SWIGTYPE_p_long rlNumRetrigger) {
      int ret = DsDTA4PINVOKE.IDsCDTACapture_getNumRetrigger(swigCPtr, SWIGTYPE_p_long.getCPtr(rlNumRetrigger));
      if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
