/*
 * Wraps a native three-coordinate point behind a HandleRef so that geometric work runs in native
 * code. Each wrapper holds a handle and an ownership flag. The allocating constructors set the
 * flag, and Dispose or the finalizer deletes the native object only while the flag is set, then
 * zeroes the handle. Calls that pass another wrapper get its handle through getCPtr, then rethrow
 * any exception the native side queued; calls that take only numbers skip that check. Results come
 * back either as new owned wrappers or as GXYZ wrappers that do not own their memory.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GPnt : IDisposable {
  /// <summary>
  /// Zeroed once disposed. Because it is a HandleRef, this wrapper stays reachable for the length
  /// of each native call, so the finalizer cannot free the object while that call is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. False for pointers adopted with
  /// cMemoryOwn false, and after the first delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Each get or set is a separate native call and nothing is cached on the managed side, so
  /// reading x twice crosses the boundary twice.
  /// </summary>
  public double x
  {
	  get => X();
	  set => SetX(value);
  }

  public double y
  {
	  get => Y();
	  set => SetY(value);
  }

  public double z
  {
	  get => Z();
	  set => SetZ(value);
  }
  
  public GPnt Clone() => MathUtil.Copy(this);

  /// <summary>
  /// Adopts an existing native pointer. If two wrappers both adopt the same pointer with cMemoryOwn
  /// true, both will call delete on it.
  /// </summary>
  public GPnt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(GPnt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GPnt() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose against the finalizer or another thread, and the
  /// zero-handle check turns repeat calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later call cannot delete the same
          // object again.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GPnt(swigCPtr);
        }
        // Non-owning wrappers also drop their handle here, so any later call on a disposed
        // instance passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each of the three public constructors allocates a fresh native point and takes ownership of
  /// it.
  /// </summary>
  public GPnt() : this(AnyCADPINVOKE.new_GPnt__SWIG_0(), true) {
  }

  public GPnt(GXYZ theCoord) : this(AnyCADPINVOKE.new_GPnt__SWIG_1(GXYZ.getCPtr(theCoord)), true) {
    // Only this constructor checks for a pending native exception, because it is the only one that
    // passes another wrapper.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt(double theXp, double theYp, double theZp) : this(AnyCADPINVOKE.new_GPnt__SWIG_2(theXp, theYp, theZp), true) {
  }

  /// <summary>
  /// theIndex is forwarded as is, with no managed range check.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) => AnyCADPINVOKE.GPnt_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);

  public void SetCoord(double theXp, double theYp, double theZp) => AnyCADPINVOKE.GPnt_SetCoord__SWIG_1(swigCPtr, theXp, theYp, theZp);

  public void SetX(double theX) => AnyCADPINVOKE.GPnt_SetX(swigCPtr, theX);

  public void SetY(double theY) => AnyCADPINVOKE.GPnt_SetY(swigCPtr, theY);

  public void SetZ(double theZ) => AnyCADPINVOKE.GPnt_SetZ(swigCPtr, theZ);

  public void SetXYZ(GXYZ theCoord) {
    AnyCADPINVOKE.GPnt_SetXYZ(swigCPtr, GXYZ.getCPtr(theCoord));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Coord(int theIndex) => AnyCADPINVOKE.GPnt_Coord__SWIG_0(swigCPtr, theIndex);

  /// <summary>
  /// Fills all three coordinates through the refs in one native call instead of three.
  /// </summary>
  public void Coord(ref double theXp, ref double theYp, ref double theZp) => AnyCADPINVOKE.GPnt_Coord__SWIG_1(swigCPtr, ref theXp, ref theYp, ref theZp);

  public double X() => AnyCADPINVOKE.GPnt_X(swigCPtr);

  public double Y() => AnyCADPINVOKE.GPnt_Y(swigCPtr);

  public double Z() => AnyCADPINVOKE.GPnt_Z(swigCPtr);

  /// <summary>
  /// XYZ, Coord and ChangeCoord wrap the returned pointer with ownership false, so disposing the
  /// GXYZ never deletes that native memory.
  /// </summary>
  public GXYZ XYZ() => new GXYZ(AnyCADPINVOKE.GPnt_XYZ(swigCPtr), false);

  public GXYZ Coord() => new GXYZ(AnyCADPINVOKE.GPnt_Coord__SWIG_2(swigCPtr), false);

  public GXYZ ChangeCoord() => new GXYZ(AnyCADPINVOKE.GPnt_ChangeCoord(swigCPtr), false);

  /// <summary>
  /// Returns nothing. The pending-exception check after the call is how a native error becomes a
  /// managed exception.
  /// </summary>
  public void BaryCenter(double theAlpha, GPnt theP, double theBeta) {
    AnyCADPINVOKE.GPnt_BaryCenter(swigCPtr, theAlpha, GPnt.getCPtr(theP), theBeta);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is stored before the exception check, so a pending native error throws instead of
  /// returning a value.
  /// </summary>
  public bool IsEqual(GPnt theOther, double theLinearTolerance) {
    bool ret = AnyCADPINVOKE.GPnt_IsEqual(swigCPtr, GPnt.getCPtr(theOther), theLinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(GPnt theOther) {
    double ret = AnyCADPINVOKE.GPnt_Distance(swigCPtr, GPnt.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GPnt theOther) {
    double ret = AnyCADPINVOKE.GPnt_SquareDistance(swigCPtr, GPnt.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Mirror, Rotate, Scale, Transform and Translate overload returns nothing and hands this
  /// handle to native code. Its -ed partner wraps a newly returned pointer with ownership true,
  /// which the caller must dispose.
  /// </summary>
  public void Mirror(GPnt theP) {
    AnyCADPINVOKE.GPnt_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Mirrored(GPnt theP) {
    // The wrapper is built before the exception check. If that check throws, the new native point
    // becomes unreachable and is freed only by its finalizer.
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GPnt_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Mirrored(GAx1 theA1) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GPnt_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Mirrored(GAx2 theA2) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GPnt_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Rotated(GAx1 theA1, double theAng) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(GPnt theP, double theS) {
    AnyCADPINVOKE.GPnt_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Scaled(GPnt theP, double theS) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GPnt_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Transformed(GTrsf theT) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec theV) {
    AnyCADPINVOKE.GPnt_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Translated(GVec theV) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both point handles are passed in the order theP1, theP2. Either one may be null, which becomes
  /// a zero handle.
  /// </summary>
  public void Translate(GPnt theP1, GPnt theP2) {
    AnyCADPINVOKE.GPnt_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Translated(GPnt theP1, GPnt theP2) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GPnt_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
