/*
 * Wraps a native radius dimension node, a DimensionNode with a center, a start point, an end
 * point, a text string, an arc-line flag and a numeric value. Each property is read or written
 * through AnyCADPINVOKE. The class keeps its own handle and ownership flag alongside the base
 * class's upcast handle, so disposal frees the derived native object first and then passes on to
 * DimensionNode. Nodes come from the Vector3 constructor, the Vector2 Create factory, or Cast from
 * a GfxObject; Create and Cast return null when native code yields a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class RadiusDimensionNode : DimensionNode {
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is separate from the base class's ownership and governs only the
  /// delete_RadiusDimensionNode call on swigCPtr.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RadiusDimensionNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RadiusDimensionNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RadiusDimensionNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_RadiusDimensionNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and after the derived handle is zeroed. The base cleanup therefore
      // runs whether or not this object owned its native memory.
      base.Dispose(disposing);
    }
  }

  public static RadiusDimensionNode Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.RadiusDimensionNode_Cast(GfxObject.getCPtr(obj));
    // A zero pointer from the native cast gives null, so callers must test the result before using
    // it. A non-zero pointer is wrapped as owning.
    RadiusDimensionNode ret = (cPtr == IntPtr.Zero) ? null : new RadiusDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RadiusDimensionNode(Vector3 center, Vector3 startPoint, Vector3 endPtPoint, string text) : this(AnyCADPINVOKE.new_RadiusDimensionNode(Vector3.getCPtr(center), Vector3.getCPtr(startPoint), Vector3.getCPtr(endPtPoint), text), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetCenter() {
    // The center is wrapped with cMemoryOwn false, unlike the owned wrappers that Cast and Create
    // return. The start and end getters work the same way.
    Vector3 ret = new Vector3(AnyCADPINVOKE.RadiusDimensionNode_GetCenter(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCenter(Vector3 val) {
    AnyCADPINVOKE.RadiusDimensionNode_SetCenter(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetStartPoint() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.RadiusDimensionNode_GetStartPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartPoint(Vector3 val) {
    AnyCADPINVOKE.RadiusDimensionNode_SetStartPoint(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetEndPoint() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.RadiusDimensionNode_GetEndPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndPoint(Vector3 val) {
    AnyCADPINVOKE.RadiusDimensionNode_SetEndPoint(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetShowArcLine() {
    bool ret = AnyCADPINVOKE.RadiusDimensionNode_GetShowArcLine(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowArcLine(bool val) {
    AnyCADPINVOKE.RadiusDimensionNode_SetShowArcLine(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValue() {
    double ret = AnyCADPINVOKE.RadiusDimensionNode_GetValue(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(double val) {
    AnyCADPINVOKE.RadiusDimensionNode_SetValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispatches to the derived native update rather than the base one.
  /// </summary>
  public override void Update() {
    AnyCADPINVOKE.RadiusDimensionNode_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.RadiusDimensionNode_Clone(swigCPtr);
    // The clone is wrapped as a plain SceneNode, not a RadiusDimensionNode, so the radius
    // accessors are not available on it as returned.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RadiusDimensionNode Create(Vector2 center, Vector2 startPoint, Vector2 endPoint, string text) {
    // This factory takes Vector2 points, where the constructor takes Vector3. It returns null on a
    // zero native pointer instead of throwing.
    IntPtr cPtr = AnyCADPINVOKE.RadiusDimensionNode_Create(Vector2.getCPtr(center), Vector2.getCPtr(startPoint), Vector2.getCPtr(endPoint), text);
    RadiusDimensionNode ret = (cPtr == IntPtr.Zero) ? null : new RadiusDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
