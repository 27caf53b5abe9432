namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// A tool to calculate the properties of a surface at a point of parameters (U,V)
/// </summary>
public class SurfaceShapeProperty : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Same ownership rule as the other wrappers, but the flag is private, so subclasses cannot
  /// change it.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Hidden from editor completion; it wraps an existing native pointer rather than creating a
  /// tool.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SurfaceShapeProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SurfaceShapeProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurfaceShapeProperty() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_SurfaceShapeProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
/// <summary>
/// Empty constructor to be completed with an exact surface call 
/// AssignSurface.
/// </summary>
  public SurfaceShapeProperty() : this(AnyCADPINVOKE.new_SurfaceShapeProperty__SWIG_0(), true) {
  }
/// <summary>
/// construct the surface constructor from a topo-shape face that contains a surface. 
/// </summary>
  public SurfaceShapeProperty(TopoShape face) : this(AnyCADPINVOKE.new_SurfaceShapeProperty__SWIG_1(TopoShape.getCPtr(face)), true) {
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
/// <summary>
/// Set the surface from a topo-shape face that contains a surface. 
/// </summary>
  public bool SetSurface(TopoShape face) {
    // Returns the kernel's result. A native error is rethrown below as a managed exception.
    bool ret = AnyCADPINVOKE.SurfaceShapeProperty_SetSurface(swigCPtr, TopoShape.getCPtr(face));
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Sets the values of the local properties for the parameters (U, V).
/// </summary>
  public void SetParameters(double U, double V) {
    // Every query below reads the point set here. Call this after SetSurface or the face
    // constructor and before reading values; new U or V values change what the queries return.
    AnyCADPINVOKE.SurfaceShapeProperty_SetParameters(swigCPtr, U, V);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
/// <summary>
/// is curvature defined ?
/// </summary>
  public bool IsCurvatureDefined() {
    bool ret = AnyCADPINVOKE.SurfaceShapeProperty_IsCurvatureDefined(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the point P of parameters (U, V). P is the evaluation of the 
/// surface for the parameter values U, V.
/// </summary>
  public GPnt Value() {
    // Built with ownership false, so disposing the returned GPnt never deletes its native point.
    GPnt ret = new GPnt(AnyCADPINVOKE.SurfaceShapeProperty_Value(swigCPtr), false);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the 1th derivative Vec of parameters (U, V). 
/// Vec is the evaluation of the first derivative along the U parameter.
/// </summary>
  public GVec D1U() {
    // Not owned, like Value, so disposing the vector leaves the native memory alone.
    GVec ret = new GVec(AnyCADPINVOKE.SurfaceShapeProperty_D1U(swigCPtr), false);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the 1th derivative Vec of parameters (U, V). 
/// Vec is the evaluation of the first derivative along the V parameter.
/// </summary>
  public GVec D1V() {
    GVec ret = new GVec(AnyCADPINVOKE.SurfaceShapeProperty_D1V(swigCPtr), false);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the second derivative in the direction U.
/// </summary>
  public GVec D2U() {
    // Not owned, like the first derivatives.
    GVec ret = new GVec(AnyCADPINVOKE.SurfaceShapeProperty_D2U(swigCPtr), false);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the second derivative in the direction V.
/// </summary>
  public GVec D2V() {
    GVec ret = new GVec(AnyCADPINVOKE.SurfaceShapeProperty_D2V(swigCPtr), false);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the second derivative of the surface.
/// </summary>
  public GVec DUV() {
    // Not owned, like the other derivatives.
    GVec ret = new GVec(AnyCADPINVOKE.SurfaceShapeProperty_DUV(swigCPtr), false);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns true if the tangent U  is defined at the current point.
/// </summary>
  public bool IsTangentUDefined() {
    bool ret = AnyCADPINVOKE.SurfaceShapeProperty_IsTangentUDefined(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the tangent dir u at the current point.
/// The tangent dir u must be defined, else a NullValue exceptions is raised.
/// </summary>
  public GDir TangentU() {
    // Check IsTangentUDefined first; when the tangent is undefined, the native error is rethrown
    // by the check below. Unlike the derivatives, this direction is owned by its wrapper.
    GDir ret = new GDir(AnyCADPINVOKE.SurfaceShapeProperty_TangentU(swigCPtr), true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns true if the tangent V  is defined at the current point.
/// </summary>
  public bool IsTangentVDefined() {
    bool ret = AnyCADPINVOKE.SurfaceShapeProperty_IsTangentVDefined(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the tangent dir v at the current point.
/// The tangent dir v must be defined, else a NullValue exceptions is raised.
/// </summary>
  public GDir TangentV() {
    // Check IsTangentVDefined first. The returned direction is owned by its wrapper.
    GDir ret = new GDir(AnyCADPINVOKE.SurfaceShapeProperty_TangentV(swigCPtr), true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns true if the normal   is defined at the current point.
/// </summary>
  public bool IsNormalDefined() {
    bool ret = AnyCADPINVOKE.SurfaceShapeProperty_IsNormalDefined(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the normal dir at the current point.
/// The normal dir must be defined else a NullValue exceptions is raised.
/// </summary>
  public GDir Normal() {
    // Check IsNormalDefined first. Unlike TangentU, this direction is built with ownership false.
    GDir ret = new GDir(AnyCADPINVOKE.SurfaceShapeProperty_Normal(swigCPtr), false);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Is the surface curvature is an umbilic. 
/// </summary>
  public bool IsUmbilic() {
    // At an umbilic point both principal curvatures are equal, as everywhere on a sphere of radius
    // 2 where both have magnitude 0.5. There is then no single direction of max or min.
    bool ret = AnyCADPINVOKE.SurfaceShapeProperty_IsUmbilic(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the greater curvature value at the current point.
/// </summary>
  public double MaxCurvature() {
    // Greater of the two principal curvatures, so it is never below MinCurvature at the same
    // point.
    double ret = AnyCADPINVOKE.SurfaceShapeProperty_MaxCurvature(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the direction of maximum curvature.
/// </summary>
  public GDir GetDirectionOfMax() {
    // The returned direction is owned by its wrapper.
    GDir ret = new GDir(AnyCADPINVOKE.SurfaceShapeProperty_GetDirectionOfMax(swigCPtr), true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the smaller curvature value at the current point.
/// </summary>
  public double MinCurvature() {
    double ret = AnyCADPINVOKE.SurfaceShapeProperty_MinCurvature(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the direction of minimum curvature.
/// </summary>
  public GDir GetDirectionOfMin() {
    GDir ret = new GDir(AnyCADPINVOKE.SurfaceShapeProperty_GetDirectionOfMin(swigCPtr), true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the mean curvature value at the current point.
/// </summary>
  public double MeanCurvature() {
    // The mean is the average of the two principal curvatures: with max 0.5 and min 0.1 it is 0.3.
    double ret = AnyCADPINVOKE.SurfaceShapeProperty_MeanCurvature(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Returns the gaussian curvature value at the current point.
/// </summary>
  public double GaussianCurvature() {
    // The Gaussian is their product: with max 0.5 and min 0.1 it is 0.05. It is negative where the
    // two have opposite signs.
    double ret = AnyCADPINVOKE.SurfaceShapeProperty_GaussianCurvature(swigCPtr);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
