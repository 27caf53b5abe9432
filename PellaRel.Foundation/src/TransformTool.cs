/*
 * Wraps a native transform object and offers static helpers that move, rotate, scale, mirror, copy
 * or otherwise transform TopoShape objects, and that convert between axis systems, GTrsf
 * transforms and 4x4 matrices. Each static helper passes the native pointers of its arguments to a
 * matching AnyCADPINVOKE entry. It then wraps any returned pointer in a new owning managed object
 * and finally rethrows any exception the native side left pending. An instance only holds one
 * native handle, whose release is settled by Dispose or the finalizer.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class TransformTool : IDisposable {
  /// <summary>
  /// Native handle of this wrapper. HandleRef keeps the wrapper reachable for the whole of each
  /// P/Invoke call that receives it, and a zero handle marks a wrapper that has already been
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so a
  /// second Dispose cannot free the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes over an existing native pointer. With cMemoryOwn false the wrapper only borrows the
  /// pointer and never deletes it.
  /// </summary>
  public TransformTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TransformTool obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TransformTool() {
    // Finalizer path: releases an owned native object when Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer, because Dispose(true) has already released the native object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes competing Dispose calls on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_TransformTool(swigCPtr);
        }
        // Zeroing the handle turns later Dispose calls into no-ops, for owning and borrowing
        // wrappers alike.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TopoShape Translate(TopoShape pShape, GVec vec) {
    // Passes both native pointers through getCPtr, so a null shape or vector arrives as a zero
    // pointer.
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Translate__SWIG_0(TopoShape.getCPtr(pShape), GVec.getCPtr(vec));
    // A zero result becomes null. Any other result is owned by the new TopoShape and is deleted
    // when that wrapper is disposed or finalized.
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    // Checked after the wrapper is built. If the native call left an exception pending, it is
    // thrown here, and the unreachable wrapper is freed later by its finalizer.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same flow as the vector overload, with the offset given as three doubles.
  /// </summary>
  public static TopoShape Translate(TopoShape pShape, double x, double y, double z) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Translate__SWIG_1(TopoShape.getCPtr(pShape), x, y, z);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// angle is passed through unchanged, with no check or conversion in managed code.
  /// </summary>
  public static TopoShape Rotation(TopoShape pShape, GAx1 axis, double angle) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Rotation(TopoShape.getCPtr(pShape), GAx1.getCPtr(axis), angle);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// center and the scale factor go straight to the native call, and a zero native result comes
  /// back as null.
  /// </summary>
  public static TopoShape Scale(TopoShape pShape, GPnt center, double scale) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Scale(TopoShape.getCPtr(pShape), GPnt.getCPtr(center), scale);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Mirror(TopoShape shape, GAx1 axis) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Mirror(TopoShape.getCPtr(shape), GAx1.getCPtr(axis));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a separate owning TopoShape; disposing it releases only the returned native pointer,
  /// not the input wrapper's pointer.
  /// </summary>
  public static TopoShape Copy(TopoShape shape) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Copy(TopoShape.getCPtr(shape));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two Transform overloads differ only in the native entry they call: one takes a GTrsf, the
  /// other a GAx3.
  /// </summary>
  public static TopoShape Transform(TopoShape pShape, GTrsf trf) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Transform__SWIG_0(TopoShape.getCPtr(pShape), GTrsf.getCPtr(trf));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Transform(TopoShape pShape, GAx3 trf) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_Transform__SWIG_1(TopoShape.getCPtr(pShape), GAx3.getCPtr(trf));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Matrix4 and Matrix4d overloads follow the same wrap-then-check order as the other shape
  /// helpers.
  /// </summary>
  public static TopoShape TransformByMatrix(TopoShape pShape, Matrix4 matrix) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_TransformByMatrix__SWIG_0(TopoShape.getCPtr(pShape), Matrix4.getCPtr(matrix));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape TransformByMatrix(TopoShape pShape, Matrix4d matrix) {
    IntPtr cPtr = AnyCADPINVOKE.TransformTool_TransformByMatrix__SWIG_1(TopoShape.getCPtr(pShape), Matrix4d.getCPtr(matrix));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4 ToMatrix4(GAx3 ax) {
    // Unlike the shape helpers, the result is wrapped without a zero test, so a Matrix4 object is
    // always built before the pending-exception check.
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToMatrix4__SWIG_0(GAx3.getCPtr(ax));
    Matrix4 ret = new Matrix4(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4 ToMatrix4(GAx2 ax) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToMatrix4__SWIG_1(GAx2.getCPtr(ax));
    Matrix4 ret = new Matrix4(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4 ToMatrix4(GTrsf trf) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToMatrix4__SWIG_2(GTrsf.getCPtr(trf));
    Matrix4 ret = new Matrix4(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns a Matrix4 into an owning GTrsf; the Matrix4d overload further down does the same for the
  /// other matrix type.
  /// </summary>
  public static GTrsf ToTransform(Matrix4 mat) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToTransform__SWIG_0(Matrix4.getCPtr(mat));
    GTrsf ret = new GTrsf(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ToMatrix4d overloads mirror the ToMatrix4 ones but produce Matrix4d objects.
  /// </summary>
  public static Matrix4d ToMatrix4d(GAx3 ax) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToMatrix4d__SWIG_0(GAx3.getCPtr(ax));
    Matrix4d ret = new Matrix4d(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4d ToMatrix4d(GAx2 ax) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToMatrix4d__SWIG_1(GAx2.getCPtr(ax));
    Matrix4d ret = new Matrix4d(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4d ToMatrix4d(GTrsf trf) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToMatrix4d__SWIG_2(GTrsf.getCPtr(trf));
    Matrix4d ret = new Matrix4d(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GTrsf ToTransform(Matrix4d mat) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TransformTool_ToTransform__SWIG_1(Matrix4d.getCPtr(mat));
    GTrsf ret = new GTrsf(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Decompose(Matrix4 mat, Vector3 pos, Quaternion rot, Vector3 scale) {
    // Returns nothing, so any result reaches the caller only through the pos, rot and scale
    // objects whose native pointers it passes. Callers must supply live objects and read them
    // after the call.
    AnyCADPINVOKE.TransformTool_Decompose(Matrix4.getCPtr(mat), Vector3.getCPtr(pos), Quaternion.getCPtr(rot), Vector3.getCPtr(scale));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
