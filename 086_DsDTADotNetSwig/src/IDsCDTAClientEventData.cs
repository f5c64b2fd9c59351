/*
 * Wraps a native list of client events. getNumEvents gives the count, getEventInfo reads one
 * event's time, id and description by index, and appendEvent adds an event with a time, a 64-bit
 * id and a description. No factory is present, so instances come from the public constructor with
 * an existing native address.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;

public class IDsCDTAClientEventData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDsCDTAClientEventData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDsCDTAClientEventData obj) {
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

  public virtual uint getNumEvents() {
    return DsDTA4PINVOKE.IDsCDTAClientEventData_getNumEvents(swigCPtr);
  }

  /// <summary>
  /// rulEventId is a raw address that the caller provides for the id. The description and time are
  /// passed by reference, and ulBufferSize gives the description's buffer size.
  /// </summary>
  public virtual int getEventInfo(uint ulIndex, ref double rdEventTime, IntPtr rulEventId, ref string pwcEventDescription, uint ulBufferSize) {
    return DsDTA4PINVOKE.IDsCDTAClientEventData_getEventInfo(swigCPtr, ulIndex, ref rdEventTime, rulEventId, ref pwcEventDescription, ulBufferSize);
  }

  public virtual int appendEvent(double dTime, ulong ulEventID, string pwcDescription) {
    return DsDTA4PINVOKE.IDsCDTAClientEventData_appendEvent(swigCPtr, dTime, ulEventID, pwcDescription);
  }

}

}
