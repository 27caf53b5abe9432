/*
 * Offers native mesh operations as static methods. Each takes a BufferGeometry and returns a new
 * owning BufferGeometry, or null when the native side returns a zero pointer. The two
 * ComputeSection overloads call separate native entry points, one taking a Plane and one a single
 * float z. The instance constructor creates an owned native object, which Dispose or the finalizer
 * deletes.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MeshTool : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object once and then clears the flag.
  /// </summary>
  protected bool swigCMemOwn;

  public MeshTool(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshTool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_MeshTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// pointTol and minSegment are passed unchanged. The exception check follows wrapping, so on a
  /// native error the result is discarded.
  /// </summary>
  public static BufferGeometry ComputeSection(BufferGeometry mesh, Plane plane, float pointTol, float minSegment) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshTool_ComputeSection__SWIG_0(BufferGeometry.getCPtr(mesh), Plane.getCPtr(plane), pointTol, minSegment);
    BufferGeometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same tolerances as the Plane overload, but the section is given by the float z
  /// alone.
  /// </summary>
  public static BufferGeometry ComputeSection(BufferGeometry mesh, float z, float pointTol, float minSegment) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshTool_ComputeSection__SWIG_1(BufferGeometry.getCPtr(mesh), z, pointTol, minSegment);
    BufferGeometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BufferGeometry CreateWireframe(BufferGeometry mesh) {
    // The input goes across by handle, and the result is a separate owning wrapper or null.
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshTool_CreateWireframe(BufferGeometry.getCPtr(mesh));
    BufferGeometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a native instance, although every operation shown here is static.
  /// </summary>
  public MeshTool() : this(AnyCADPINVOKE.new_MeshTool(), true) {
  }

}

}
