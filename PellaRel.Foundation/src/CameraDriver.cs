/*
 * Wraps a native camera driver and lets a managed subclass override ComputeCameraDirection and
 * GetStandardView so that native code calls back into it. The parameterless constructor creates
 * the native object, then uses reflection to find which of the two methods the runtime type
 * overrides and registers delegates for those alone. Each virtual method picks between two native
 * entry points depending on whether such an override exists. Ownership, disposal and
 * pending-exception handling follow the same pattern as Camera.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/**
 * Standard view camera driver.
 */
public class CameraDriver : global::System.IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;
  /// <summary>
  /// Kept in fields so the delegates, and the function pointers marshaled from them, stay reachable
  /// as long as this wrapper lives. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateCameraDriver_0 swigDelegate0;
  private SwigDelegateCameraDriver_1 swigDelegate1;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CameraDriver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CameraDriver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraDriver() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_CameraDriver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CameraDriver() : this(AnyCADPINVOKE.new_CameraDriver(), true) {
    // Connection happens only here, after the native object exists. Wrappers built with the
    // (IntPtr, bool) constructor are never connected.
    SwigDirectorConnect();
  }

  /// <summary>
  /// The result is owned, so disposing the returned vector frees it. GetUp works the same way.
  /// </summary>
  public Vector3 GetDirection() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.CameraDriver_GetDirection(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(Vector3 val) {
    AnyCADPINVOKE.CameraDriver_SetDirection(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetUp() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.CameraDriver_GetUp(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUp(Vector3 val) {
    AnyCADPINVOKE.CameraDriver_SetUp(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ComputeCameraDirection(EnumStandardView iDir) {
    // When a subclass overrides this method, the explicit native entry point is used. A
    // base.ComputeCameraDirection call from the override then runs the native base version instead
    // of calling back into the override again.
    if (SwigDerivedClassHasMethod("ComputeCameraDirection", swigMethodTypes0)) AnyCADPINVOKE.CameraDriver_ComputeCameraDirectionSwigExplicitCameraDriver(swigCPtr, (int)iDir);
    else AnyCADPINVOKE.CameraDriver_ComputeCameraDirection(swigCPtr, (int)iDir);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual EnumStandardView GetStandardView(Vector3 direction) {
    // The same dispatch choice as ComputeCameraDirection. The int result is cast to the enum
    // without a range check.
    EnumStandardView ret = (EnumStandardView)(SwigDerivedClassHasMethod("GetStandardView", swigMethodTypes1) ? AnyCADPINVOKE.CameraDriver_GetStandardViewSwigExplicitCameraDriver(swigCPtr, Vector3.getCPtr(direction)) : AnyCADPINVOKE.CameraDriver_GetStandardView(swigCPtr, Vector3.getCPtr(direction)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Only overridden methods get delegates; the others are still null when they are handed to the
    // native connect call.
    if (SwigDerivedClassHasMethod("ComputeCameraDirection", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCameraDriver_0(SwigDirectorMethodComputeCameraDirection);
    if (SwigDerivedClassHasMethod("GetStandardView", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCameraDriver_1(SwigDirectorMethodGetStandardView);
    AnyCADPINVOKE.CameraDriver_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the public or non-public instance method with exactly the given parameter types on
    // the runtime type. For a plain CameraDriver the declaring type is CameraDriver itself, and
    // IsSubclassOf is false for a type compared with itself, so the result is false. For a
    // subclass that overrides the method, the result is true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CameraDriver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback target for native code. It turns the int back into the enum and dispatches virtually
  /// to the managed override.
  /// </summary>
  private void SwigDirectorMethodComputeCameraDirection(int iDir) {
    ComputeCameraDirection((EnumStandardView)iDir);
  }

  /// <summary>
  /// The incoming vector is wrapped without ownership, so the managed side never frees memory that
  /// the native caller passed in.
  /// </summary>
  private int SwigDirectorMethodGetStandardView(IntPtr direction) {
    return (int)GetStandardView(new Vector3(direction, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookup; they must match the overridable signatures exactly,
  /// or the lookup will not find the method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(EnumStandardView)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(Vector3)};

  /// <summary>
  /// Callback shapes seen by native code: the enum crosses as an int and the vector as a raw
  /// pointer.
  /// </summary>
  internal delegate void SwigDelegateCameraDriver_0(int iDir);
  internal delegate int SwigDelegateCameraDriver_1(IntPtr direction);
}

}
