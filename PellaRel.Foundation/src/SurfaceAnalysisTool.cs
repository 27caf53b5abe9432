namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Surface analysis tool
/// </summary>
public class SurfaceAnalysisTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SurfaceAnalysisTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfaceAnalysisTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurfaceAnalysisTool() {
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
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_SurfaceAnalysisTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
/// <summary>
/// A constructor.
/// </summary>
  public SurfaceAnalysisTool(TopoShape face) : this(AnyCADPINVOKE.new_SurfaceAnalysisTool(TopoShape.getCPtr(face)), true) {
// Any native error from building the tool on the given face is rethrown here.
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
/// <summary>
/// Return the face.
/// </summary>
  public TopoShape GetFace() {
    IntPtr cPtr = AnyCADPINVOKE.SurfaceAnalysisTool_GetFace(swigCPtr);
    // Each call wraps the returned pointer as owned, so dispose the returned TopoShape. A zero
    // pointer returns null.
    return (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
  }
/// <summary>
/// Set the face.
/// </summary>
  public void SetFace(TopoShape val) {
    AnyCADPINVOKE.SurfaceAnalysisTool_SetFace(swigCPtr, TopoShape.getCPtr(val));
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
/// <summary>
/// Project a point to the u,v coordinate in the surface
/// </summary>
  public GPnt2d ValueOfUV(GPnt pt) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.SurfaceAnalysisTool_ValueOfUV(swigCPtr, GPnt.getCPtr(pt)), true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the u,v value of the face according to parametric space.
/// </summary>
  public DoubleList GetUVBounds() {
    // The returned DoubleList owns its native storage. This call has no pending-exception check.
    DoubleList ret = new DoubleList(AnyCADPINVOKE.SurfaceAnalysisTool_GetUVBounds(swigCPtr), true);
    return ret;
  }
/// <summary>
/// Compute the four edges of the face
/// </summary>
  public void ComputeBoundIsos() {
    AnyCADPINVOKE.SurfaceAnalysisTool_ComputeBoundIsos(swigCPtr);
  }
/// <summary>
/// Return the  iso-parametric curve at given u-parameter
/// </summary>
  public ParametricCurve UIso(double u) {
    IntPtr cPtr = AnyCADPINVOKE.SurfaceAnalysisTool_UIso(swigCPtr, u);
    // A zero pointer returns null; a returned curve is owned by its wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ParametricCurve(cPtr, true);
  }
/// <summary>
/// Return the  iso-parametric curve at given v-parameter
/// </summary>
  public ParametricCurve VIso(double u) {
    // The parameter is named u, but it is passed as the v value of the iso curve.
    IntPtr cPtr = AnyCADPINVOKE.SurfaceAnalysisTool_VIso(swigCPtr, u);
    return (cPtr == IntPtr.Zero) ? null : new ParametricCurve(cPtr, true);
  }

}

}
