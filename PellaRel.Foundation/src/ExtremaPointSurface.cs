/*
 * Runs a native extrema computation between a surface shape and a point, given either as a GPnt or
 * as a TopoShape. Each Initialize overload maps to its own native entry point and returns the
 * native success flag. Indexed getters then read points, two-component surface parameters and
 * squared distances. Only the Initialize overloads check for pending native exceptions.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ExtremaPointSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaPointSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaPointSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaPointSurface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ExtremaPointSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native object, and one of the Initialize overloads then supplies the inputs.
  /// </summary>
  public ExtremaPointSurface() : this(AnyCADPINVOKE.new_ExtremaPointSurface(), true) {
  }

  public bool Initialize(TopoShape surface, GPnt pt, EnumExtremaType type) {
    // The EnumExtremaType is passed as its integer value. The overloads without it call separate
    // native entry points that take no type argument.
    bool ret = AnyCADPINVOKE.ExtremaPointSurface_Initialize__SWIG_0(swigCPtr, TopoShape.getCPtr(surface), GPnt.getCPtr(pt), (int)type);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Initialize(TopoShape surface, GPnt pt) {
    bool ret = AnyCADPINVOKE.ExtremaPointSurface_Initialize__SWIG_1(swigCPtr, TopoShape.getCPtr(surface), GPnt.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Initialize(TopoShape surface, TopoShape pt, EnumExtremaType type) {
    // Same as the first overload, but the point is given as a shape and passed as its native
    // pointer.
    bool ret = AnyCADPINVOKE.ExtremaPointSurface_Initialize__SWIG_2(swigCPtr, TopoShape.getCPtr(surface), TopoShape.getCPtr(pt), (int)type);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Initialize(TopoShape surface, TopoShape pt) {
    bool ret = AnyCADPINVOKE.ExtremaPointSurface_Initialize__SWIG_3(swigCPtr, TopoShape.getCPtr(surface), TopoShape.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPointCount() {
    int ret = AnyCADPINVOKE.ExtremaPointSurface_GetPointCount(swigCPtr);
    return ret;
  }

  public GPnt GetPoint(int idx) {
    // idx is forwarded unchanged, and each call returns a new owning GPnt.
    GPnt ret = new GPnt(AnyCADPINVOKE.ExtremaPointSurface_GetPoint(swigCPtr, idx), true);
    return ret;
  }

  public GXY GetParameter(int idx) {
    // The surface parameter comes back as a two-component GXY, wrapped with ownership.
    GXY ret = new GXY(AnyCADPINVOKE.ExtremaPointSurface_GetParameter(swigCPtr, idx), true);
    return ret;
  }

  public double GetSquareDistance(int idx) {
    // This is a squared value: 0.25 gives a distance of 0.5 after Math.Sqrt.
    double ret = AnyCADPINVOKE.ExtremaPointSurface_GetSquareDistance(swigCPtr, idx);
    return ret;
  }

}

}
