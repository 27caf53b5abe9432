/*
 * Wraps a native STL reader that loads either a file path or an in-memory buffer into a scene
 * node. Each wrapper holds two handles: its own pointer, and an upcast pointer handed to the
 * SceneReader base. Disposal releases its own pointer first, then the base's.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class STLReader : SceneReader {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of the derived pointer only; the base always receives ownership of its upcast
  /// pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Example: new STLReader() passes a fresh pointer with cMemoryOwn true, so both the derived and
  /// the base handles are owned and both are deleted on dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public STLReader(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.STLReader_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(STLReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs inside the lock, so the derived delete and the base release happen as one step, with the
  /// derived pointer first.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_STLReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public STLReader() : this(AnyCADPINVOKE.new_STLReader(), true) {
  }

  /// <summary>
  /// A null material is sent as a zero pointer; a zero result becomes null, and any other result
  /// becomes an owning SceneNode that the caller must dispose.
  /// </summary>
  public override SceneNode Load(string fileName, MaterialInstance pFaceMaterial) {
    IntPtr cPtr = AnyCADPINVOKE.STLReader_Load__SWIG_0(swigCPtr, fileName, MaterialInstance.getCPtr(pFaceMaterial));
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Support(string extention) {
    bool ret = AnyCADPINVOKE.STLReader_Support(swigCPtr, extention);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SceneNode Load(string fileName, bool buildEdge, MaterialInstance pFaceMaterial) {
    IntPtr cPtr = AnyCADPINVOKE.STLReader_Load__SWIG_1(swigCPtr, fileName, buildEdge, MaterialInstance.getCPtr(pFaceMaterial));
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SceneNode Load(ArrayBuffer buffer, bool buildEdge, MaterialInstance pFaceMaterial) {
    IntPtr cPtr = AnyCADPINVOKE.STLReader_Load__SWIG_2(swigCPtr, ArrayBuffer.getCPtr(buffer), buildEdge, MaterialInstance.getCPtr(pFaceMaterial));
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
