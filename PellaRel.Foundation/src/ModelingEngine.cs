/*
 * Wraps a native modeling-engine object behind a handle and exposes static calls that initialize
 * the engine and read or set two deviation values. The static members need no instance and go
 * straight to native calls. An instance holds only a native pointer and an ownership flag. Dispose
 * or the finalizer deletes the native object only when that flag is set, and then zeroes the
 * handle.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ModelingEngine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelingEngine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelingEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelingEngine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed afterwards, so
  /// a second call from Dispose or the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ModelingEngine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool Initialize() {
    bool ret = AnyCADPINVOKE.ModelingEngine_Initialize();
    return ret;
  }

  public static void EnableSnapShape() {
    AnyCADPINVOKE.ModelingEngine_EnableSnapShape();
  }

  public static void SetDeviationCoefficient(double v) {
    AnyCADPINVOKE.ModelingEngine_SetDeviationCoefficient(v);
  }

  public static double GetDeviationCoefficient() {
    double ret = AnyCADPINVOKE.ModelingEngine_GetDeviationCoefficient();
    return ret;
  }

  public static void SetDeviationAngle(double v) {
    AnyCADPINVOKE.ModelingEngine_SetDeviationAngle(v);
  }

  public static double GetDeviationAngle() {
    double ret = AnyCADPINVOKE.ModelingEngine_GetDeviationAngle();
    return ret;
  }

}

}
