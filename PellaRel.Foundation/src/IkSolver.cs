/*
 * Lets managed code use a native solver set up from a RobotArm. Initialize hands over the arm,
 * MoveTo takes a target as a vector plus a rotation matrix, and MoveToFrame takes it as one 4x4
 * matrix. GetValue returns a double per index and GetTcp a matrix. After each call the wrapper
 * checks for a stored native exception and rethrows it. The methods are virtual so a subclass can
 * replace them, while the ownership flag stays private to this class.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class IkSolver : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private here, unlike the protected flag of the other wrappers, so a subclass cannot change
  /// whether the native solver is deleted.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Hidden from editor browsing; IkSolverFactory.Create uses it to wrap solver pointers that come
  /// back from native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public IkSolver(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(IkSolver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IkSolver() {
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
          AnyCADPINVOKE.delete_IkSolver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native solver.
  /// </summary>
  public IkSolver() : this(AnyCADPINVOKE.new_IkSolver(), true) {
  }

  public virtual bool Initialize(RobotArm arm) {
    // The arm goes across by handle, so a null arm reaches the native side as a null pointer.
    bool ret = AnyCADPINVOKE.IkSolver_Initialize(swigCPtr, RobotArm.getCPtr(arm));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool MoveTo(Vector3d position, Matrix3d rotation) {
    // Position and rotation are passed separately, whereas MoveToFrame takes one Matrix4d. Both
    // return the native success flag.
    bool ret = AnyCADPINVOKE.IkSolver_MoveTo(swigCPtr, Vector3d.getCPtr(position), Matrix3d.getCPtr(rotation));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool MoveToFrame(Matrix4d frame) {
    bool ret = AnyCADPINVOKE.IkSolver_MoveToFrame(swigCPtr, Matrix4d.getCPtr(frame));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetValue(uint jointIdx) {
    // jointIdx is passed without a check, so an out-of-range index surfaces only as a native
    // error, if any.
    double ret = AnyCADPINVOKE.IkSolver_GetValue(swigCPtr, jointIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Matrix4d GetTcp() {
    // The result is wrapped as owning with no zero check.
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.IkSolver_GetTcp(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
