/*
 * Groups static geometry helpers: three managed methods that combine point and vector coordinates
 * component by component, and native accessors for a tolerance value and standard origins, unit
 * directions, axes and planes in 3D and 2D. Every accessor wraps its native pointer with ownership
 * false, so disposing a returned object never deletes it. GP instances follow the same
 * owning-handle disposal pattern as the other wrappers.
 */
namespace PellaRel.Foundation {
  using System;
  using System.Runtime.InteropServices;

  public class GP : IDisposable
  {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// 根据两个点创建方向. 方向为 B -> A
    /// </summary>
    public static GDir DirFromPnts(GPnt a, GPnt b)
    {
      // Components are a minus b: for a=(3,4,0) and b=(1,1,0) the direction is built from (2,3,0),
      // pointing from b toward a; coincident points are left to the GDir constructor.
      double x = a.X() - b.X();
      double y = a.Y() - b.Y();
      double z = a.Z() - b.Z();
      return new GDir(x, y, z);
    }

    /// <summary>
    /// 根据两个点创建向量. 方向为 B -> A
    /// </summary>
    public static GVec VecFromPnts(GPnt a, GPnt b)
    {
      // Same subtraction as DirFromPnts, but the raw differences go into a GVec, e.g. a=(3,4,0),
      // b=(1,1,0) gives (2,3,0).
      double x = a.X() - b.X();
      double y = a.Y() - b.Y();
      double z = a.Z() - b.Z();
      return new GVec(x, y, z);
    }

    public static GPnt Add(GPnt a, GVec v)
    {
      // Sums each coordinate into a new point, e.g. (1,2,3) plus (0,0,5) gives (1,2,8).
      return new GPnt(a.X() + v.X(), a.Y() + v.Y(), a.Z() + v.Z());
    }

    public GP(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GP obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GP()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only an owning instance calls delete_GP; later calls see a zero handle and do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            swigCMemOwn = false;
            AnyCADPINVOKE.delete_GP(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Returns the native value directly, with no pending-exception check.
    /// </summary>
    public static double Resolution()
    {
      double ret = AnyCADPINVOKE.GP_Resolution();
      return ret;
    }

    public static GPnt Origin()
    {
      return new GPnt(AnyCADPINVOKE.GP_Origin(), false);
    }

    public static GDir DX()
    {
      return new GDir(AnyCADPINVOKE.GP_DX(), false);
    }

    public static GDir DY()
    {
      return new GDir(AnyCADPINVOKE.GP_DY(), false);
    }

    public static GDir DZ()
    {
      return new GDir(AnyCADPINVOKE.GP_DZ(), false);
    }

    public static GAx1 OX()
    {
      return new GAx1(AnyCADPINVOKE.GP_OX(), false);
    }

    public static GAx1 OY()
    {
      return new GAx1(AnyCADPINVOKE.GP_OY(), false);
    }

    public static GAx1 OZ()
    {
      return new GAx1(AnyCADPINVOKE.GP_OZ(), false);
    }

    public static GAx2 XOY()
    {
      return new GAx2(AnyCADPINVOKE.GP_XOY(), false);
    }

    public static GAx2 ZOX()
    {
      return new GAx2(AnyCADPINVOKE.GP_ZOX(), false);
    }

    public static GAx2 YOZ()
    {
      return new GAx2(AnyCADPINVOKE.GP_YOZ(), false);
    }

    /// <summary>
    /// The 2D accessors use the same non-owning wrapping as the 3D ones above.
    /// </summary>
    public static GPnt2d Origin2d()
    {
      return new GPnt2d(AnyCADPINVOKE.GP_Origin2d(), false);
    }

    public static GDir2d DX2d()
    {
      return new GDir2d(AnyCADPINVOKE.GP_DX2d(), false);
    }

    public static GDir2d DY2d()
    {
      return new GDir2d(AnyCADPINVOKE.GP_DY2d(), false);
    }

    public static GAx2d OX2d()
    {
      return new GAx2d(AnyCADPINVOKE.GP_OX2d(), false);
    }

    public static GAx2d OY2d()
    {
      return new GAx2d(AnyCADPINVOKE.GP_OY2d(), false);
    }

    /// <summary>
    /// Creates and owns a fresh native GP object.
    /// </summary>
    public GP() : this(AnyCADPINVOKE.new_GP(), true) {
  }

}

}
