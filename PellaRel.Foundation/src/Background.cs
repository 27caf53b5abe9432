/*
 * Wraps a native background object created from a theme, and is the root of its own ownership
 * chain rather than deriving from another wrapper. Disposal follows the standard two-path pattern:
 * a Dispose call or the finalizer, with the native delete guarded so it happens once. Create is
 * the only way shown to get a new owning instance.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Background : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Background(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Background obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer path passes false, and the native object is still deleted here if this wrapper
  /// owns it.
  /// </summary>
  ~Background() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, since the native object is already
    // released.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_Background(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Background Create(EnumBackgroundTheme theme) {
    // The enum is passed as its int value. This call has no pending-exception check, unlike the
    // widget wrappers.
    IntPtr cPtr = AnyCADPINVOKE.Background_Create((int)theme);
    return (cPtr == IntPtr.Zero) ? null : new Background(cPtr, true);
  }

}
}
