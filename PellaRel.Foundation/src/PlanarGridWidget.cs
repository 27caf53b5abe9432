/*
 * Wraps a native planar grid widget, sized by a cell size and a cell count per axis, on top of the
 * coordinate-grid wrapper. At construction the base class receives its own upcast pointer, while
 * this class keeps the derived pointer. Disposal releases the derived pointer before handing off
 * to the base. The setters and Update, FitToBoundingBox and Clone act on the native widget through
 * native calls, and two static methods return material wrappers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class PlanarGridWidget : CoordinateGridWidget {
  private HandleRef swigCPtr;
  /// <summary>
  /// Governs only the derived pointer; the base class keeps its own ownership flag for the upcast
  /// pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership of the upcast pointer, whatever cMemoryOwn is, so each
  /// layer releases its own handle.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public PlanarGridWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.PlanarGridWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PlanarGridWidget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The derived handle is released first, and base.Dispose runs inside the same lock, so both
    // layers are torn down in one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_PlanarGridWidget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static PlanarGridWidget Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.PlanarGridWidget_Cast(GfxObject.getCPtr(obj));
    // A zero pointer from the native cast yields null; a non-zero one is wrapped as an owning
    // PlanarGridWidget.
    PlanarGridWidget ret = (cPtr == IntPtr.Zero) ? null : new PlanarGridWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native widget is owned by this wrapper; unlike Cast, no pending-exception check
  /// follows.
  /// </summary>
  public PlanarGridWidget(float cellSize, uint cellCountX, uint cellCountY) : this(AnyCADPINVOKE.new_PlanarGridWidget(cellSize, cellCountX, cellCountY), true) {
  }

  public float GetCellSize() {
    float ret = AnyCADPINVOKE.PlanarGridWidget_GetCellSize(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCellSize(float val) {
    AnyCADPINVOKE.PlanarGridWidget_SetCellSize(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCellCountX() {
    uint ret = AnyCADPINVOKE.PlanarGridWidget_GetCellCountX(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCellCountX(uint val) {
    AnyCADPINVOKE.PlanarGridWidget_SetCellCountX(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCellCountY() {
    uint ret = AnyCADPINVOKE.PlanarGridWidget_GetCellCountY(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCellCountY(uint val) {
    AnyCADPINVOKE.PlanarGridWidget_SetCellCountY(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.PlanarGridWidget_Clone(swigCPtr);
    // The clone is wrapped as an owning SceneNode, not as a PlanarGridWidget.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Update() {
    AnyCADPINVOKE.PlanarGridWidget_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void FitToBoundingBox(AABox bbox) {
    AnyCADPINVOKE.PlanarGridWidget_FitToBoundingBox(swigCPtr, AABox.getCPtr(bbox));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public static BasicMaterial PrimaryColor() {
    // Neither static method checks for a pending native exception, and each call creates a new
    // owning wrapper that the caller should dispose.
    IntPtr cPtr = AnyCADPINVOKE.PlanarGridWidget_PrimaryColor();
    return (cPtr == IntPtr.Zero) ? null : new BasicMaterial(cPtr, true);
  }

  public static BasicMaterial SecondaryColor() {
    IntPtr cPtr = AnyCADPINVOKE.PlanarGridWidget_SecondaryColor();
    return (cPtr == IntPtr.Zero) ? null : new BasicMaterial(cPtr, true);
  }

}

}
