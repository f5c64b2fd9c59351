/*
 * Wraps one native capture result. It gives access to the result's configuration, per-application
 * processor data, x-axes, trigger events, variable data, client events and time synchronisation.
 * Getters return raw native pointers through out parameters, and scalar outputs come back through
 * ref parameters, with an int status as the return value. initialize is the only member here that
 * checks DsDTA4PINVOKE.SWIGPendingException, so native errors raised during it surface as managed
 * exceptions. Wrappers from createObject do not own the native object; it is freed with
 * deleteObject.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

public class IDsCDTACaptureResult : IDisposable {
  /// <summary>
  /// Native result address. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDsCDTACaptureResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDsCDTACaptureResult obj) {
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
  /// Returns null when the native factory yields a zero address.
  /// </summary>
  public static IDsCDTACaptureResult createObject() {
    IntPtr cPtr = DsDTA4PINVOKE.IDsCDTACaptureResult_createObject();
    return (cPtr == IntPtr.Zero) ? null : new IDsCDTACaptureResult(cPtr, false);
  }

  public virtual int deleteObject() {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_deleteObject(swigCPtr);
  }

  /// <summary>
  /// Reports the native initialized state. initialize is the member that sets it up from a
  /// configuration.
  /// </summary>
  public virtual bool isInitialized() {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_isInitialized(swigCPtr);
  }

  public virtual int getCaptureConfiguration(out IntPtr ppCaptureConfiguration) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getCaptureConfiguration(swigCPtr, out ppCaptureConfiguration);
  }

  public virtual uint getProcessorDataCount() {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getProcessorDataCount(swigCPtr);
  }

  /// <summary>
  /// The names come back as a native array pointer. rulNumApplications is passed by reference
  /// alongside it.
  /// </summary>
  public virtual int getMemberApplicationNames(out IntPtr pprwcMemberApplicationNames, ref uint rulNumApplications) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getMemberApplicationNames(swigCPtr, out pprwcMemberApplicationNames, ref rulNumApplications);
  }

  public virtual int getProcessorData(string pwcMemberApplicationName, out IntPtr ppProcessorData) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getProcessorData(swigCPtr, pwcMemberApplicationName, out ppProcessorData);
  }

  /// <summary>
  /// ulTaskColIndex selects the task column. The two-argument overload calls a separate native
  /// entry point without it.
  /// </summary>
  public virtual int getXAxis(string pwcMemberApplicationName, out IntPtr ppXAxis, uint ulTaskColIndex) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getXAxis__SWIG_0(swigCPtr, pwcMemberApplicationName, out ppXAxis, ulTaskColIndex);
  }

  public virtual int getXAxis(string pwcMemberApplicationName, out IntPtr ppXAxis) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getXAxis__SWIG_1(swigCPtr, pwcMemberApplicationName, out ppXAxis);
  }

  public virtual int getHWXAxis(string pwcMemberApplicationName, out IntPtr ppXAxis, uint ulTaskColIndex) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getHWXAxis(swigCPtr, pwcMemberApplicationName, out ppXAxis, ulTaskColIndex);
  }

  public virtual int getStartTriggerEvents(out IntPtr ppStartTriggerEvents) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getStartTriggerEvents(swigCPtr, out ppStartTriggerEvents);
  }

  public virtual int getStopTriggerEvents(out IntPtr ppStopTriggerEvents) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getStopTriggerEvents(swigCPtr, out ppStopTriggerEvents);
  }

  /// <summary>
  /// Looks up variable data by identifier. The overload below looks it up by position instead.
  /// </summary>
  public virtual int getVariableData(string pwcIdentifier, out IntPtr ppVariableData) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getVariableData__SWIG_0(swigCPtr, pwcIdentifier, out ppVariableData);
  }

  public virtual int getVariableData(uint ulIndex, out IntPtr ppVariableData) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getVariableData__SWIG_1(swigCPtr, ulIndex, out ppVariableData);
  }

  public virtual int getStartTriggerMasterMemberApplicationName(string pwcStartTriggerMasterMemberApplicationName, uint ulBufferSize) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getStartTriggerMasterMemberApplicationName(swigCPtr, pwcStartTriggerMasterMemberApplicationName, ulBufferSize);
  }

  public virtual int getStopTriggerMasterMemberApplicationName(string pwcStopTriggerMasterMemberApplicationName, uint ulBufferSize) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getStopTriggerMasterMemberApplicationName(swigCPtr, pwcStopTriggerMasterMemberApplicationName, ulBufferSize);
  }

  /// <summary>
  /// Both the time and the name are passed by reference, and ulBufferSize gives the name's buffer
  /// size.
  /// </summary>
  public virtual int synchroniseXAxisWithStartTime(ref double rdSynchronisationTime, ref string pwcTriggerMasterMemberApplicationName, uint ulBufferSize) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_synchroniseXAxisWithStartTime(swigCPtr, ref rdSynchronisationTime, ref pwcTriggerMasterMemberApplicationName, ulBufferSize);
  }

  /// <summary>
  /// Takes the synchronisation time by value. getSynchronisationTime below reads the current value
  /// back through a ref double.
  /// </summary>
  public virtual int synchroniseXAxis(double dSynchronisationTime) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_synchroniseXAxis(swigCPtr, dSynchronisationTime);
  }

  public virtual int getSynchronisationTime(ref double rdSynchronisationTime) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getSynchronisationTime(swigCPtr, ref rdSynchronisationTime);
  }

  public virtual int getDataStartTime(ref double rdDataStartTime) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getDataStartTime(swigCPtr, ref rdDataStartTime);
  }

  public virtual int setDataStartTime(double dDataStartTime) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_setDataStartTime(swigCPtr, dDataStartTime);
  }

  public virtual int getClientEvents(out IntPtr ppClientEvents) {
    return DsDTA4PINVOKE.IDsCDTACaptureResult_getClientEvents(swigCPtr, out ppClientEvents);
  }

  /// <summary>
  /// After the native call, a pending exception that DsDTA4PINVOKE recorded is retrieved and thrown
  /// before the status is returned. If one is pending, ret is discarded.
  /// </summary>
  public virtual int initialize(ProcIdx2TimeStampPeriodMap ProcIdx2TimeStampPeriodMapping, IDsCDTACaptureConfiguration pCaptureConfiguration) {
    int ret = DsDTA4PINVOKE.IDsCDTACaptureResult_initialize(swigCPtr, ProcIdx2TimeStampPeriodMap.getCPtr(ProcIdx2TimeStampPeriodMapping), IDsCDTACaptureConfiguration.getCPtr(pCaptureConfiguration));
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
