namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Holds only static factory methods. Each returns a new TopoShape owned by its wrapper, or null
/// when the kernel returns a zero pointer.
/// </summary>
public class SurfaceBuilder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SurfaceBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfaceBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurfaceBuilder() {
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
          AnyCADPINVOKE.delete_SurfaceBuilder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
/// <summary>
/// Create a b-spline interface based on a list of bspline face 
/// </summary>
  public static TopoShape MakeBSplineSurface(TopoShapeList bsplineList, EnumSurfaceBuildAlgorithm buildAlgo) {
    // The enum is passed to the kernel as its int value, so its numeric values must match the
    // native ones.
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_MakeBSplineSurface(TopoShapeList.getCPtr(bsplineList), (int)buildAlgo);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// build b-spline interpolating surface
/// </summary>
  public static TopoShape PointsToBSplineSurface(GPntList arrPoints, int collumSize) {
    // arrPoints is one flat list. collumSize goes to the kernel unchanged and is not checked here.
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_PointsToBSplineSurface__SWIG_0(GPntList.getCPtr(arrPoints), collumSize);
    // Callers must test for null, because a failure that comes back as a zero pointer becomes null
    // here, not a shape object.
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// create surfaces based on boundary points
/// </summary>
/// <remarks>
/// create surfaces based on boundary points
/// </remarks>
/// <param name="arr2Points">
/// describe all the boundary points on the surface. 
/// </param>
/// <returns>
/// Returns the result BSpline surface or NULLShape if it is failed
/// </returns>
  public static TopoShape PointsToBSplineSurface(GPntList2 arr2Points) {
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_PointsToBSplineSurface__SWIG_1(GPntList2.getCPtr(arr2Points));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// create surfaces based on boundary points
/// </summary>
/// <remarks>
/// create surfaces based on boundary points
/// </remarks>
/// <param name="arr2Points">
/// describe all the boundary points on the surface. 
/// </param>
/// <returns>
/// Returns the result Bezier surface or NULLShape if it is failed
/// </returns>
  public static TopoShape MakeBezierSurface(GPntList2 arr2Points) {
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_MakeBezierSurface(GPntList2.getCPtr(arr2Points));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Creates a Ruled Surface from two edges
/// </summary>
/// <remarks>
/// Creates a Ruled Surface from two edges
/// </remarks>
///<param name="pEdge1">
/// The first TopoShape. 
/// </param>
///<param name="pEdge2">
/// The second TopoShape. 
/// </param>
/// <returns>
/// Returns the result Ruled Surface or NULLSHAPE if it is failed
/// </returns>
  public static TopoShape MakeRuledSurface(TopoShape pEdge1, TopoShape pEdge2) {
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_MakeRuledSurface(TopoShape.getCPtr(pEdge1), TopoShape.getCPtr(pEdge2));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// add a hole. the face's segment must add similar direction with the given hole .
/// </summary>
  public static TopoShape AddHole(TopoShape face, TopoShape wireOfHole) {
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_AddHole(TopoShape.getCPtr(face), TopoShape.getCPtr(wireOfHole));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// add holes. the face's segment must add similar direction with the given hole .
/// </summary>
  public static TopoShape AddHoles(TopoShape face, TopoShapeList wiresOfHoles) {
    // All wires in wiresOfHoles go to the kernel in a single native call.
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_AddHoles(TopoShape.getCPtr(face), TopoShapeList.getCPtr(wiresOfHoles));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Make a surface from a face and a wire.
/// </summary>
  public static TopoShape MakeSurface(TopoShape face, TopoShape wire) {
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_MakeSurface(TopoShape.getCPtr(face), TopoShape.getCPtr(wire));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <summary>
/// Generate face from a list of shape edges
/// </summary>
  public static TopoShape MakeFaces(TopoShapeList edges, double angleTol) {
    // angleTol goes to the kernel unchanged, with no range check here.
    IntPtr cPtr = AnyCADPINVOKE.SurfaceBuilder_MakeFaces(TopoShapeList.getCPtr(edges), angleTol);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
