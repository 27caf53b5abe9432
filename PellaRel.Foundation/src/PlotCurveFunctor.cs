/*
 * Wraps a native curve callback object: native code requests a point by index and parameter
 * through f, and a managed subclass can override f to supply those points. The public constructor
 * creates the native object and then registers a delegate for f only when the runtime type
 * overrides it.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class PlotCurveFunctor : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in a field so the callback stays reachable while native code holds it; it stays null when
  /// f is not overridden.
  /// </summary>
  private SwigDelegatePlotCurveFunctor_0 swigDelegate0;

  public PlotCurveFunctor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PlotCurveFunctor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PlotCurveFunctor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_PlotCurveFunctor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The base implementation calls the native f and wraps the returned pointer as an owning
  /// Vector3.
  /// </summary>
  public virtual Vector3 f(uint idx, float t) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.PlotCurveFunctor_f(swigCPtr, idx, t), true);
    return ret;
  }

  public PlotCurveFunctor() : this(AnyCADPINVOKE.new_PlotCurveFunctor(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("f", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePlotCurveFunctor_0(SwigDirectorMethodf);
    AnyCADPINVOKE.PlotCurveFunctor_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// True only when f with exactly (uint, float) is declared on a type derived from
  /// PlotCurveFunctor, not on PlotCurveFunctor itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(PlotCurveFunctor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: runs the managed f and hands back the raw native pointer of the
  /// resulting Vector3, or a zero pointer when f returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodf(uint idx, float t) {
    return Vector3.getCPtr(f(idx, t)).Handle;
  }

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(uint), typeof(float) };
  internal delegate IntPtr SwigDelegatePlotCurveFunctor_0(uint idx, float t);
}

}
