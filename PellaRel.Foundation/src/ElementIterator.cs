/*
 * Holds a native element cursor whose position lives on the native side. More, Next and Current
 * therefore share that state, and their results depend on the order of calls. Current wraps each
 * element in a new owning Element, or yields null for a zero pointer. Every call rethrows pending
 * native exceptions.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ElementIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the cursor itself; each Element returned by Current carries its own.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ElementIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ElementIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the native delete, and zeroing the handle, means repeated or
  /// concurrent disposal deletes only once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_ElementIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool More() {
    bool ret = AnyCADPINVOKE.ElementIterator_More(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Next() {
    bool ret = AnyCADPINVOKE.ElementIterator_Next(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Element Current() {
    IntPtr cPtr = AnyCADPINVOKE.ElementIterator_Current(swigCPtr);
    // The wrapper owns what it receives, and every call makes a distinct Element even when the
    // position has not changed.
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
