/*
 * Holds a native list of touch positions. The parameterless constructor creates a native event
 * that this wrapper owns. AddPoint appends a position, and GetCount and GetPoint read the
 * positions back by index. Disposal deletes the native event only when this wrapper owns it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MultiTouchEvent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MultiTouchEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MultiTouchEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultiTouchEvent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_MultiTouchEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MultiTouchEvent() : this(AnyCADPINVOKE.new_MultiTouchEvent(), true) {
  }

  public uint GetCount() {
    uint ret = AnyCADPINVOKE.MultiTouchEvent_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with ownership set, so the returned Vector2i, not this event, is
  /// responsible for releasing it.
  /// </summary>
  public Vector2i GetPoint(int idx) {
    Vector2i ret = new Vector2i(AnyCADPINVOKE.MultiTouchEvent_GetPoint(swigCPtr, idx), true);
    return ret;
  }

  /// <summary>
  /// If the native call raised an error, it is left as a pending exception and rethrown here as a
  /// managed exception.
  /// </summary>
  public void AddPoint(Vector2i positon) {
    AnyCADPINVOKE.MultiTouchEvent_AddPoint(swigCPtr, Vector2i.getCPtr(positon));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
