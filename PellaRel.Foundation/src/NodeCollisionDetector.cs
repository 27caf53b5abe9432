/*
 * Wraps a native collision detector built around one scene node, optionally within a
 * CollisionWorld, and tests it against another node or another detector. Both public node
 * constructors give the wrapper ownership, so the native object is freed once, either on Dispose
 * or else from the finalizer. Most calls rethrow a pending native exception, but GetWorld and
 * Prepare do not check for one.
 */
namespace PellaRel.Foundation
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Test two scene nodes' collisions
  /// </summary>
  public class NodeCollisionDetector : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Ownership flag, cleared before the native delete so the object is freed at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
    /// </summary>
    public NodeCollisionDetector(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(NodeCollisionDetector obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose(false) only if Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~NodeCollisionDetector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locked on this wrapper so that two Dispose calls cannot both delete the native object; the
    /// handle is zeroed whether or not it was owned.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AnyCADPINVOKE.delete_NodeCollisionDetector(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates the native detector for nodeA inside the given world and takes ownership of it.
    /// </summary>
    public NodeCollisionDetector(SceneNode nodeA, CollisionWorld world) : this(AnyCADPINVOKE.new_NodeCollisionDetector__SWIG_0(SceneNode.getCPtr(nodeA), CollisionWorld.getCPtr(world)), true) {
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public NodeCollisionDetector(SceneNode nodeA) : this(AnyCADPINVOKE.new_NodeCollisionDetector__SWIG_1(SceneNode.getCPtr(nodeA)), true) {
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Makes a new owning wrapper for the world on each call; a zero pointer gives null.
    /// </summary>
    public CollisionWorld GetWorld() {
      global::System.IntPtr cPtr = AnyCADPINVOKE.NodeCollisionDetector_GetWorld(swigCPtr);
      CollisionWorld ret = (cPtr == global::System.IntPtr.Zero) ? null : new CollisionWorld(cPtr, true);
      return ret;
    }

    public bool Test(SceneNode nodeB) {
      bool ret = AnyCADPINVOKE.NodeCollisionDetector_Test__SWIG_0(swigCPtr, SceneNode.getCPtr(nodeB));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Prepare() {
      bool ret = AnyCADPINVOKE.NodeCollisionDetector_Prepare(swigCPtr);
      return ret;
    }

    /// <summary>
    /// A null other is passed as a zero handle through getCPtr.
    /// </summary>
    public bool Test(NodeCollisionDetector other) {
      bool ret = AnyCADPINVOKE.NodeCollisionDetector_Test__SWIG_1(swigCPtr, NodeCollisionDetector.getCPtr(other));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
