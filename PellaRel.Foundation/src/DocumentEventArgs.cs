/*
 * Wraps a native event-argument object that reports which element ids were added, removed or
 * changed, plus flags for previewing, full updates and UI or view refresh. Unlike Document, it
 * implements IDisposable directly, with a finalizer calling Dispose(false). None of its methods
 * check for pending native exceptions. The three id getters return ObjectIdSet wrappers marked not
 * owned, so disposing them leaves the native sets intact.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <note internal="true" />
public class DocumentEventArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DocumentEventArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DocumentEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees the native object only if swigCMemOwn is still true. Dispose() suppresses
  /// the finalizer once it has released the object.
  /// </summary>
  ~DocumentEventArgs() {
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
          // Cleared before the delete, so a second Dispose, whether explicit or from the
          // finalizer, cannot delete the object twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_DocumentEventArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DocumentEventArgs() : this(AnyCADPINVOKE.new_DocumentEventArgs(), true) {
  }

  public ObjectIdSet GetAddedIds() {
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.DocumentEventArgs_GetAddedIds(swigCPtr), false);
    return ret;
  }

  public ObjectIdSet GetRemovedIds() {
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.DocumentEventArgs_GetRemovedIds(swigCPtr), false);
    return ret;
  }

  public ObjectIdSet GetChangedIds() {
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.DocumentEventArgs_GetChangedIds(swigCPtr), false);
    return ret;
  }

  public bool GetPreviewing() {
    bool ret = AnyCADPINVOKE.DocumentEventArgs_GetPreviewing(swigCPtr);
    return ret;
  }

  public void SetPreviewing(bool val) {
    AnyCADPINVOKE.DocumentEventArgs_SetPreviewing(swigCPtr, val);
  }

  public bool GetUpdateAll() {
    bool ret = AnyCADPINVOKE.DocumentEventArgs_GetUpdateAll(swigCPtr);
    return ret;
  }

  public void SetUpdateAll(bool val) {
    AnyCADPINVOKE.DocumentEventArgs_SetUpdateAll(swigCPtr, val);
  }

  public bool NeedUpdateUI() {
    bool ret = AnyCADPINVOKE.DocumentEventArgs_NeedUpdateUI(swigCPtr);
    return ret;
  }

  public bool NeedUpdateView() {
    bool ret = AnyCADPINVOKE.DocumentEventArgs_NeedUpdateView(swigCPtr);
    return ret;
  }
}

}
