/*
 * Wraps a native shared shape node that is also a PrimitiveSceneNode. The base class is handed an
 * upcast pointer and owns it, while this class keeps the original pointer with a separate
 * ownership flag. Nodes are built from a PrimitiveShape, from a name and buffer size, or by
 * casting a GfxObject, and Create and Cast yield null for a zero native pointer. After each native
 * call, a pending native exception is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
  public class SharedShapeNode : PrimitiveSceneNode {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public SharedShapeNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SharedShapeNode_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(SharedShapeNode obj) {
      // The object cast keeps the null check a pure reference test, whatever == overloads exist.
      return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the derived native node only if owned, zeroes the pointer so later calls skip it,
    /// and then passes on to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            AnyCADPINVOKE.delete_SharedShapeNode(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static SharedShapeNode Cast(GfxObject obj) {
      IntPtr cPtr = AnyCADPINVOKE.SharedShapeNode_Cast(GfxObject.getCPtr(obj));
      SharedShapeNode ret = (cPtr == IntPtr.Zero) ? null : new SharedShapeNode(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native pointer goes through the raw-pointer constructor with ownership true, so this
    /// wrapper deletes it on Dispose. The pending-exception check runs only after the wrapper
    /// exists.
    /// </summary>
    public SharedShapeNode(PrimitiveShape shape) : this(AnyCADPINVOKE.new_SharedShapeNode(PrimitiveShape.getCPtr(shape)), true) {
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public static SharedShapeNode Create(string shmName, uint bufferSize) {
      IntPtr cPtr = AnyCADPINVOKE.SharedShapeNode_Create(shmName, bufferSize);
      SharedShapeNode ret = (cPtr == IntPtr.Zero) ? null : new SharedShapeNode(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override SceneNode Clone() {
      IntPtr cPtr = AnyCADPINVOKE.SharedShapeNode_Clone(swigCPtr);
      // The result is an owning SceneNode wrapper rather than a SharedShapeNode.
      SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private HandleRef swigCPtr;
    private bool swigCMemOwnDerived;
  }
}
