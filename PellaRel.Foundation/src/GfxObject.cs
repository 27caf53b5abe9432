/*
 * Wraps a native object handle with an ownership flag, a locked idempotent Dispose and a finalizer
 * fallback. It exposes one query, GetUuid, which reads a uint from the native object and rethrows
 * any pending native error. The parameterless constructor allocates and owns a new native object.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class GfxObject : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose calls delete_GfxObject; it is cleared once that call is made.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GfxObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GfxObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GfxObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so a subclass can release its own pointer and then chain here, the pattern
  /// GradientColorBackground follows with Background.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_GfxObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GfxObject() : this(AnyCADPINVOKE.new_GfxObject(), true) {
  }

  public uint GetUuid() {
    // After Dispose, the handle is zero, and that zero handle is what gets passed here.
    uint ret = AnyCADPINVOKE.GfxObject_GetUuid(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
