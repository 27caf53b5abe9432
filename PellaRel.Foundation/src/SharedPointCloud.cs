/*
 * Wraps a native shared point cloud that is also a PointCloud. The base class gets an upcast
 * pointer that it owns, while this class keeps the original pointer and its own ownership flag.
 * Instances come from a compound shape with a point size, from a name with a buffer size, or from
 * a cast of a GfxObject. Create and Cast return null when the native side yields a zero pointer.
 * Every native call is followed by a check that rethrows a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
  public class SharedPointCloud : PointCloud {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public SharedPointCloud(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SharedPointCloud_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(SharedPointCloud obj) {
      // Casting to object makes the null test a reference comparison that bypasses any overloaded
      // == operator.
      return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the derived pointer first, if it is owned, and then lets base.Dispose handle the
    /// upcast pointer. Zeroing swigCPtr makes repeated calls harmless.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            AnyCADPINVOKE.delete_SharedPointCloud(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static SharedPointCloud Cast(GfxObject obj) {
      IntPtr cPtr = AnyCADPINVOKE.SharedPointCloud_Cast(GfxObject.getCPtr(obj));
      SharedPointCloud ret = (cPtr == IntPtr.Zero) ? null : new SharedPointCloud(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SharedPointCloud(CompoundShape shape, float pointSize) : this(AnyCADPINVOKE.new_SharedPointCloud(CompoundShape.getCPtr(shape), pointSize), true) {
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public static SharedPointCloud Create(string shmName, uint bufferSize) {
      IntPtr cPtr = AnyCADPINVOKE.SharedPointCloud_Create(shmName, bufferSize);
      SharedPointCloud ret = (cPtr == IntPtr.Zero) ? null : new SharedPointCloud(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override SceneNode Clone() {
      IntPtr cPtr = AnyCADPINVOKE.SharedPointCloud_Clone(swigCPtr);
      // The clone is wrapped as an owning SceneNode, not as a SharedPointCloud.
      SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private HandleRef swigCPtr;
    private bool swigCMemOwnDerived;
  }
}
