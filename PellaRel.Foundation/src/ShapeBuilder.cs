/*
 * Static factory for solid and compound shapes. Each method converts its managed arguments to
 * native handles, calls one native builder function, wraps the returned pointer in an owning
 * TopoShape or TopoShapeList, and rethrows any error the native side left pending. Shapes are
 * created without a builder instance; the instance members only manage the lifetime of a wrapped
 * native ShapeBuilder. A zero pointer from the native side becomes null, so callers of the
 * single-shape methods must check for it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ShapeBuilder : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a call
  /// that uses it returns, and a zero handle marks the wrapper as disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. For borrowed pointers it is false, and
  /// dispose only forgets them.
  /// </summary>
  protected bool swigCMemOwn;

  public ShapeBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeBuilder obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it runs the same release
  /// logic with disposing set to false.
  /// </summary>
  ~ShapeBuilder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes competing Dispose calls. Zeroing the handle turns every later call into
    // a no-op, so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a re-entered Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ShapeBuilder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TopoShape MakeCompound(TopoShapeList shapes) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeCompound(TopoShapeList.getCPtr(shapes));
    // Wrapping happens before the pending-error check. A non-zero pointer becomes an owning
    // TopoShape, which deletes the native shape when disposed or finalized.
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    // Errors raised inside the native call are stored rather than thrown across the boundary; this
    // check turns them into a managed exception here.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeSphere(GPnt center, double radius) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeSphere__SWIG_0(GPnt.getCPtr(center), radius);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload taking an axis system and an extra angle. Like every overload in this class, it calls
  /// its own native entry point.
  /// </summary>
  public static TopoShape MakeSphere(GAx2 ax, double radius, double angle1) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeSphere__SWIG_1(GAx2.getCPtr(ax), radius, angle1);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeBox(GAx2 ax, double dx, double dy, double dz) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeBox(GAx2.getCPtr(ax), dx, dy, dz);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeCylinder(GAx2 ax, double radius, double height, double angle) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeCylinder(GAx2.getCPtr(ax), radius, height, angle);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeCone(GAx2 ax, double radius, double radiusTop, double height, double angle) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeCone(GAx2.getCPtr(ax), radius, radiusTop, height, angle);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeTorus(double majorR, double minorR, GAx2 ax, double angle) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeTorus__SWIG_0(majorR, minorR, GAx2.getCPtr(ax), angle);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the angle argument, mapped to its own native entry point.
  /// </summary>
  public static TopoShape MakeTorus(double majorR, double minorR, GAx2 ax) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeTorus__SWIG_1(majorR, minorR, GAx2.getCPtr(ax));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeTube(GPnt center, GDir dir, double innerRadius, double thickness, double len) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeTube(GPnt.getCPtr(center), GDir.getCPtr(dir), innerRadius, thickness, len);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// number goes straight to the native builder as an unsigned value; the wrapper applies no range
  /// check, including for zero.
  /// </summary>
  public static TopoShape MakePyramid(GAx2 ax, uint number, double radius, double height) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakePyramid(GAx2.getCPtr(ax), number, radius, height);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two MakeHalfSpace overloads reach separate native entry points: this one works from a face
  /// and a reference point, the other from a point and a direction.
  /// </summary>
  public static TopoShape MakeHalfSpace(TopoShape face, GPnt refPoint) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeHalfSpace__SWIG_0(TopoShape.getCPtr(face), GPnt.getCPtr(refPoint));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeHalfSpace(GPnt point, GDir dir) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeHalfSpace__SWIG_1(GPnt.getCPtr(point), GDir.getCPtr(dir));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeSolid(TopoShape compound) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeBuilder_MakeSolid__SWIG_0(TopoShape.getCPtr(compound));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShapeList MakeSolid(TopoShapeList faceList, bool avoidInternals) {
    // Unlike the single-shape builders, the list result is wrapped unconditionally with ownership,
    // so this overload never returns null even when the native pointer is zero.
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.ShapeBuilder_MakeSolid__SWIG_1(TopoShapeList.getCPtr(faceList), avoidInternals), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
