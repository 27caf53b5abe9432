/*
 * Wraps a native arrow scene node so managed code can create, place, size and release it. Each
 * instance holds two native handles. The base class keeps an upcast pointer that it always owns,
 * and this class keeps the arrow pointer with its own ownership flag. Every member forwards to a
 * native entry point and then rethrows any exception the native side left pending, so a native
 * error surfaces as a managed exception right after the call. Dispose releases the arrow handle
 * first and then hands off to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class ArrowWidget : ShapeSceneNode {
  /// <summary>
  /// Hides the base class handle with the arrow-typed pointer. Native calls in this class pass this
  /// handle, not the upcast one the base keeps.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native arrow. It is cleared before the delete
  /// call, so a repeated Dispose never deletes twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership of the upcast pointer, whatever cMemoryOwn says. cMemoryOwn
  /// only decides whether this class deletes the arrow pointer itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ArrowWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ArrowWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ArrowWidget obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // the wrapper throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing a live handle and deleting the
    // same native arrow.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ArrowWidget(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, even when the wrapper
        // never owned the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after the arrow handle is cleared, so the base frees its upcast handle last.
      base.Dispose(disposing);
    }
  }

  public static ArrowWidget Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.ArrowWidget_Cast(GfxObject.getCPtr(obj));
    // A zero pointer means the native cast did not yield an arrow, and the method returns null. A
    // non-zero pointer gets a wrapper that owns it.
    ArrowWidget ret = (cPtr == IntPtr.Zero) ? null : new ArrowWidget(cPtr, true);
    // The pending-exception check comes after wrapping, so an error reported by the cast still
    // throws even when a pointer came back.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong GetTargetId() {
    ulong ret = AnyCADPINVOKE.ArrowWidget_GetTargetId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetRadius() {
    float ret = AnyCADPINVOKE.ArrowWidget_GetRadius(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRadius(float val) {
    AnyCADPINVOKE.ArrowWidget_SetRadius(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetLength() {
    float ret = AnyCADPINVOKE.ArrowWidget_GetLength(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLength(float val) {
    AnyCADPINVOKE.ArrowWidget_SetLength(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetPosition() {
    // The false flag gives this wrapper no ownership of the returned vector, the same rule the
    // constructor applies to cMemoryOwn. The Direction and Origin getters do the same.
    Vector3 ret = new Vector3(AnyCADPINVOKE.ArrowWidget_GetPosition(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(Vector3 val) {
    AnyCADPINVOKE.ArrowWidget_SetPosition(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetDirection() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ArrowWidget_GetDirection(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(Vector3 val) {
    AnyCADPINVOKE.ArrowWidget_SetDirection(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetOrigin() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ArrowWidget_GetOrigin(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrigin(Vector3 val) {
    AnyCADPINVOKE.ArrowWidget_SetOrigin(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ArrowWidget Create(float radius, float length, MaterialInstance material) {
    // Radius and length go to the native side as given. A zero pointer yields null, and anything
    // else gets an owning wrapper.
    IntPtr cPtr = AnyCADPINVOKE.ArrowWidget_Create(radius, length, MaterialInstance.getCPtr(material));
    ArrowWidget ret = (cPtr == IntPtr.Zero) ? null : new ArrowWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets position and direction together in one native call rather than through two separate
  /// setters.
  /// </summary>
  public void SetLocation(Vector3 position, Vector3 direction) {
    AnyCADPINVOKE.ArrowWidget_SetLocation(swigCPtr, Vector3.getCPtr(position), Vector3.getCPtr(direction));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateByOrigin() {
    AnyCADPINVOKE.ArrowWidget_UpdateByOrigin(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update(float scale) {
    // This overload passes a scale factor. The parameterless Update below calls a different native
    // overload that takes none.
    AnyCADPINVOKE.ArrowWidget_Update__SWIG_0(swigCPtr, scale);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update() {
    AnyCADPINVOKE.ArrowWidget_Update__SWIG_1(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.ArrowWidget_Clone(swigCPtr);
    // The copy comes back typed only as SceneNode, with this wrapper owning it. It returns null if
    // the native clone gives a zero pointer.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
