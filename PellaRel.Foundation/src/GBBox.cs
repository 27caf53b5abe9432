/*
 * Wraps a native bounding box that managed code fills from points, directions, coordinate ranges
 * or other boxes, then queries for openness, thinness, overlap with points, lines, planes and
 * boxes, and distance. Ownership follows the same pattern as the other wrappers: an owning flag
 * decides whether Dispose or the finalizer calls delete_GBBox, and the handle is zeroed
 * afterwards. Calls that pass another wrapper's handle are followed by a SWIGPendingException
 * check; calls taking only numbers or nothing are not. CornerMin, CornerMax, Transformed and
 * FinitePart each return a new owning wrapper the caller should dispose.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GBBox : IDisposable {
  /// <summary>
  /// Native box pointer; IntPtr.Zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native box.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Copying is left entirely to MathUtil.Copy.
  /// </summary>
  public GBBox Clone() {
    return global::PellaRel.Foundation.MathUtil.Copy(this);
  }

  /// <summary>
  /// Adopting a pointer another owning wrapper also holds would make both delete it.
  /// </summary>
  public GBBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, which is how optional box arguments reach native code as null.
  /// </summary>
  public static HandleRef getCPtr(GBBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GBBox() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated or concurrent calls are safe to make because the lock and zero-handle test let only
  /// the first one delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GBBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a fresh native box.
  /// </summary>
  public GBBox() : this(AnyCADPINVOKE.new_GBBox__SWIG_0(), true) {
  }

  /// <summary>
  /// Corner points go by handle; a queued native error is thrown after the owning wrapper already
  /// exists.
  /// </summary>
  public GBBox(GPnt theMin, GPnt theMax) : this(AnyCADPINVOKE.new_GBBox__SWIG_1(GPnt.getCPtr(theMin), GPnt.getCPtr(theMax)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetWhole and SetVoid pass only this handle and have no pending-exception check.
  /// </summary>
  public void SetWhole() {
    AnyCADPINVOKE.GBBox_SetWhole(swigCPtr);
  }

  public void SetVoid() {
    AnyCADPINVOKE.GBBox_SetVoid(swigCPtr);
  }

  /// <summary>
  /// Set overloads replace the box contents through native code; both check for a queued error
  /// because they pass wrapper handles.
  /// </summary>
  public void Set(GPnt P) {
    AnyCADPINVOKE.GBBox_Set__SWIG_0(swigCPtr, GPnt.getCPtr(P));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(GPnt P, GDir D) {
    AnyCADPINVOKE.GBBox_Set__SWIG_1(swigCPtr, GPnt.getCPtr(P), GDir.getCPtr(D));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Update overloads take plain doubles only, so unlike Add they are not followed by a
  /// pending-exception check.
  /// </summary>
  public void Update(double aXmin, double aYmin, double aZmin, double aXmax, double aYmax, double aZmax) {
    AnyCADPINVOKE.GBBox_Update__SWIG_0(swigCPtr, aXmin, aYmin, aZmin, aXmax, aYmax, aZmax);
  }

  public void Update(double X, double Y, double Z) {
    AnyCADPINVOKE.GBBox_Update__SWIG_1(swigCPtr, X, Y, Z);
  }

  /// <summary>
  /// GetGap and SetGap read and write a single native double with no extra checks.
  /// </summary>
  public double GetGap() {
    double ret = AnyCADPINVOKE.GBBox_GetGap(swigCPtr);
    return ret;
  }

  public void SetGap(double Tol) {
    AnyCADPINVOKE.GBBox_SetGap(swigCPtr, Tol);
  }

  public void Enlarge(double Tol) {
    AnyCADPINVOKE.GBBox_Enlarge(swigCPtr, Tol);
  }

  /// <summary>
  /// C# requires the six ref variables to be definitely assigned before the call, e.g. double x0 =
  /// 0, y0 = 0, and so on; native code returns the bounds through them.
  /// </summary>
  public void Get(ref double theXmin, ref double theYmin, ref double theZmin, ref double theXmax, ref double theYmax, ref double theZmax) {
    AnyCADPINVOKE.GBBox_Get(swigCPtr, ref theXmin, ref theYmin, ref theZmin, ref theXmax, ref theYmax, ref theZmax);
  }

  /// <summary>
  /// Each call wraps a new native point with ownership true, so repeated calls never share a
  /// wrapper and each result should be disposed.
  /// </summary>
  public GPnt CornerMin() {
    return new GPnt(AnyCADPINVOKE.GBBox_CornerMin(swigCPtr), true);
  }

  public GPnt CornerMax() {
    return new GPnt(AnyCADPINVOKE.GBBox_CornerMax(swigCPtr), true);
  }

  /// <summary>
  /// The six Open methods and the IsOpen queries pass only this handle and are not followed by a
  /// pending-exception check.
  /// </summary>
  public void OpenXmin() {
    AnyCADPINVOKE.GBBox_OpenXmin(swigCPtr);
  }

  public void OpenXmax() {
    AnyCADPINVOKE.GBBox_OpenXmax(swigCPtr);
  }

  public void OpenYmin() {
    AnyCADPINVOKE.GBBox_OpenYmin(swigCPtr);
  }

  public void OpenYmax() {
    AnyCADPINVOKE.GBBox_OpenYmax(swigCPtr);
  }

  public void OpenZmin() {
    AnyCADPINVOKE.GBBox_OpenZmin(swigCPtr);
  }

  public void OpenZmax() {
    AnyCADPINVOKE.GBBox_OpenZmax(swigCPtr);
  }

  public bool IsOpen() {
    bool ret = AnyCADPINVOKE.GBBox_IsOpen(swigCPtr);
    return ret;
  }

  public bool IsOpenXmin() {
    bool ret = AnyCADPINVOKE.GBBox_IsOpenXmin(swigCPtr);
    return ret;
  }

  public bool IsOpenXmax() {
    bool ret = AnyCADPINVOKE.GBBox_IsOpenXmax(swigCPtr);
    return ret;
  }

  public bool IsOpenYmin() {
    bool ret = AnyCADPINVOKE.GBBox_IsOpenYmin(swigCPtr);
    return ret;
  }

  public bool IsOpenYmax() {
    bool ret = AnyCADPINVOKE.GBBox_IsOpenYmax(swigCPtr);
    return ret;
  }

  public bool IsOpenZmin() {
    bool ret = AnyCADPINVOKE.GBBox_IsOpenZmin(swigCPtr);
    return ret;
  }

  public bool IsOpenZmax() {
    bool ret = AnyCADPINVOKE.GBBox_IsOpenZmax(swigCPtr);
    return ret;
  }

  public bool IsWhole() {
    bool ret = AnyCADPINVOKE.GBBox_IsWhole(swigCPtr);
    return ret;
  }

  public bool IsVoid() {
    bool ret = AnyCADPINVOKE.GBBox_IsVoid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The tolerance is forwarded unchanged; IsXThin, IsYThin, IsZThin and IsThin differ only in the
  /// native entry point.
  /// </summary>
  public bool IsXThin(double tol) {
    bool ret = AnyCADPINVOKE.GBBox_IsXThin(swigCPtr, tol);
    return ret;
  }

  public bool IsYThin(double tol) {
    bool ret = AnyCADPINVOKE.GBBox_IsYThin(swigCPtr, tol);
    return ret;
  }

  public bool IsZThin(double tol) {
    bool ret = AnyCADPINVOKE.GBBox_IsZThin(swigCPtr, tol);
    return ret;
  }

  public bool IsThin(double tol) {
    bool ret = AnyCADPINVOKE.GBBox_IsThin(swigCPtr, tol);
    return ret;
  }

  /// <summary>
  /// The result owns its native box; if an error was queued it is thrown after ret is created,
  /// leaving ret to its finalizer.
  /// </summary>
  public GBBox Transformed(GTrsf T) {
    GBBox ret = new GBBox(AnyCADPINVOKE.GBBox_Transformed(swigCPtr, GTrsf.getCPtr(T)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four Add overloads choose distinct native entry points by argument type, and each checks for a
  /// queued error afterwards.
  /// </summary>
  public void Add(GBBox Other) {
    AnyCADPINVOKE.GBBox_Add__SWIG_0(swigCPtr, GBBox.getCPtr(Other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(GPnt P) {
    AnyCADPINVOKE.GBBox_Add__SWIG_1(swigCPtr, GPnt.getCPtr(P));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(GPnt P, GDir D) {
    AnyCADPINVOKE.GBBox_Add__SWIG_2(swigCPtr, GPnt.getCPtr(P), GDir.getCPtr(D));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(GDir D) {
    AnyCADPINVOKE.GBBox_Add__SWIG_3(swigCPtr, GDir.getCPtr(D));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Seven IsOut overloads choose native entry points by argument types; the transform overloads
  /// forward GTrsf handles in the order written, T1 before Other before T2.
  /// </summary>
  public bool IsOut(GPnt P) {
    bool ret = AnyCADPINVOKE.GBBox_IsOut__SWIG_0(swigCPtr, GPnt.getCPtr(P));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(GLin L) {
    bool ret = AnyCADPINVOKE.GBBox_IsOut__SWIG_1(swigCPtr, GLin.getCPtr(L));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(GPln P) {
    bool ret = AnyCADPINVOKE.GBBox_IsOut__SWIG_2(swigCPtr, GPln.getCPtr(P));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(GBBox Other) {
    bool ret = AnyCADPINVOKE.GBBox_IsOut__SWIG_3(swigCPtr, GBBox.getCPtr(Other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(GBBox Other, GTrsf T) {
    bool ret = AnyCADPINVOKE.GBBox_IsOut__SWIG_4(swigCPtr, GBBox.getCPtr(Other), GTrsf.getCPtr(T));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(GTrsf T1, GBBox Other, GTrsf T2) {
    bool ret = AnyCADPINVOKE.GBBox_IsOut__SWIG_5(swigCPtr, GTrsf.getCPtr(T1), GBBox.getCPtr(Other), GTrsf.getCPtr(T2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(GPnt P1, GPnt P2, GDir D) {
    bool ret = AnyCADPINVOKE.GBBox_IsOut__SWIG_6(swigCPtr, GPnt.getCPtr(P1), GPnt.getCPtr(P2), GDir.getCPtr(D));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The distance comes straight from native code, after the pending check.
  /// </summary>
  public double Distance(GBBox Other) {
    double ret = AnyCADPINVOKE.GBBox_Distance(swigCPtr, GBBox.getCPtr(Other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    AnyCADPINVOKE.GBBox_Dump(swigCPtr);
  }

  public double SquareExtent() {
    double ret = AnyCADPINVOKE.GBBox_SquareExtent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper but, unlike Transformed, runs no pending-exception check after the
  /// call.
  /// </summary>
  public GBBox FinitePart() {
    GBBox ret = new GBBox(AnyCADPINVOKE.GBBox_FinitePart(swigCPtr), true);
    return ret;
  }

  public bool HasFinitePart() {
    bool ret = AnyCADPINVOKE.GBBox_HasFinitePart(swigCPtr);
    return ret;
  }

}

}
