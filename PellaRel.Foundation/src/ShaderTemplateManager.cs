/*
 * Wraps a native registry of shader templates and attribute semantics. Instance() hands back a
 * wrapper that does not own the native object, so disposing it only drops the handle. Create and
 * Find return new owning ShaderTemplate wrappers, or null when native code yields a zero pointer.
 * Most calls rethrow pending native exceptions after the call returns.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ShaderTemplateManager : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, unlike the private flag in the other wrappers. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ShaderTemplateManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShaderTemplateManager obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShaderTemplateManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls do nothing once the handle is zero. A non-owned pointer, as returned from
  /// Instance, is never deleted here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ShaderTemplateManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every call builds a new wrapper with ownership false around the pointer that native code
  /// returns.
  /// </summary>
  public static ShaderTemplateManager Instance() {
    return new ShaderTemplateManager(AnyCADPINVOKE.ShaderTemplateManager_Instance(), false);
  }

  /// <summary>
  /// Name, vertex source, fragment source and uniforms are passed to native code as strings. A zero
  /// result becomes null.
  /// </summary>
  public ShaderTemplate Create(string name, string vs, string fs, string uniforms) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ShaderTemplateManager_Create(swigCPtr, name, vs, fs, uniforms);
    ShaderTemplate ret = (cPtr == global::System.IntPtr.Zero) ? null : new ShaderTemplate(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShaderTemplate Find(string name) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ShaderTemplateManager_Find(swigCPtr, name);
    ShaderTemplate ret = (cPtr == global::System.IntPtr.Zero) ? null : new ShaderTemplate(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsExist(string name) {
    bool ret = AnyCADPINVOKE.ShaderTemplateManager_IsExist(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    AnyCADPINVOKE.ShaderTemplateManager_Clear(swigCPtr);
  }

  /// <summary>
  /// The semantic is sent as int, and GetSemantic casts the returned int back to
  /// EnumAttributeSemantic.
  /// </summary>
  public bool AddSemantic(string name, EnumAttributeSemantic val) {
    bool ret = AnyCADPINVOKE.ShaderTemplateManager_AddSemantic(swigCPtr, name, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumAttributeSemantic GetSemantic(string name) {
    EnumAttributeSemantic ret = (EnumAttributeSemantic)AnyCADPINVOKE.ShaderTemplateManager_GetSemantic(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
