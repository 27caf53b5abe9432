/*
 * Wraps a native shader object built from a unique name and vertex and fragment source text. It
 * exposes the name, id and sources, a static flag, uniform values, uniform block bindings and a
 * dump to a directory. Every method passes the stored native handle to the interop layer, then
 * rethrows any exception the native side left pending, so a native error surfaces as a managed
 * exception right after the call. The handle and the ownership flag are the only state. Disposal
 * or finalization deletes the native object once, and only when it is owned.
 */
using System;

namespace PellaRel.Foundation {

public class RawShader : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper as its managed owner, so the wrapper stays reachable
  /// while a native call runs; it is zeroed after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native shader; it is private, so a subclass cannot read
  /// or clear it.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RawShader(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RawShader obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // a managed exception being thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; the cleanup
  /// below takes the same path whatever the flag.
  /// </summary>
  ~RawShader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer, or two threads, from deleting the same native
    // object concurrently.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Clearing the flag before the delete makes any repeated call skip it.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_RawShader(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls do nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native shader that this wrapper owns; a failure during native creation is
  /// rethrown here, after the wrapper already exists.
  /// </summary>
  public RawShader(string uniqueName, string vs, string fs) : this(AnyCADPINVOKE.new_RawShader(uniqueName, vs, fs), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.RawShader_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUniqueId() {
    uint ret = AnyCADPINVOKE.RawShader_GetUniqueId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UniformSet GetUniforms() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RawShader_GetUniforms(swigCPtr);
    // A zero pointer yields null; otherwise the returned set owns its native object and deletes it
    // on its own disposal or finalization, independently of this shader.
    UniformSet ret = (cPtr == global::System.IntPtr.Zero) ? null : new UniformSet(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetVertexShader() {
    string ret = AnyCADPINVOKE.RawShader_GetVertexShader(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFragmentShader() {
    string ret = AnyCADPINVOKE.RawShader_GetFragmentShader(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetStatic() {
    bool ret = AnyCADPINVOKE.RawShader_GetStatic(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStatic(bool val) {
    AnyCADPINVOKE.RawShader_SetStatic(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, bool val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_0(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, int val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_1(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, EnumTextureUnit val) {
    // The texture unit enum crosses the boundary as its integer value.
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_2(swigCPtr, name, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, float val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_3(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector2 val) {
    // A null vector reaches the native side as a zero pointer through getCPtr, here and in the
    // matrix overloads.
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_4(swigCPtr, name, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector3 val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_5(swigCPtr, name, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector4 val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_6(swigCPtr, name, Vector4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix3 val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_7(swigCPtr, name, Matrix3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix4 val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_8(swigCPtr, name, Matrix4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix2 val) {
    AnyCADPINVOKE.RawShader_SetUniform__SWIG_9(swigCPtr, name, Matrix2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void BindUniformBlock(string blockname, string bindingPoint) {
    AnyCADPINVOKE.RawShader_BindUniformBlock(swigCPtr, blockname, bindingPoint);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasBindingPoint(string bindingPoint) {
    bool ret = AnyCADPINVOKE.RawShader_HasBindingPoint(swigCPtr, bindingPoint);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump(string outdir) {
    AnyCADPINVOKE.RawShader_Dump(swigCPtr, outdir);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
