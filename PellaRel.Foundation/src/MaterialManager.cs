/*
 * Wraps the native material manager, which creates material templates and instances and looks them
 * up by name, and returns them as managed wrappers. Instance() returns a wrapper that does not own
 * the native manager, so disposing it leaves the manager alive. The create and find methods turn a
 * zero native pointer into null and otherwise return owning wrappers. They also rethrow pending
 * native exceptions, while the version, update and clear calls forward without that check.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MaterialManager : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public MaterialManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, so an owned native object is still released if Dispose was never
  /// called.
  /// </summary>
  ~MaterialManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_MaterialManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static MaterialManager Instance() {
    // Ownership is false: each call returns a new managed wrapper, and disposing it only zeroes
    // its handle without deleting the native manager.
    return new MaterialManager(AnyCADPINVOKE.MaterialManager_Instance(), false);
  }

  public uint GetUpdateVersion() {
    return AnyCADPINVOKE.MaterialManager_GetUpdateVersion(swigCPtr);
  }

  public void RequestUpdate() {
    AnyCADPINVOKE.MaterialManager_RequestUpdate(swigCPtr);
  }

  public MaterialTemplate CreateTemplate(string name, RawShader shader) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialManager_CreateTemplate(swigCPtr, name, RawShader.getCPtr(shader));
    MaterialTemplate ret = (cPtr == IntPtr.Zero) ? null : new MaterialTemplate(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialTemplate CreateTemplateByName(string name, string shaderTemplateName) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialManager_CreateTemplateByName(swigCPtr, name, shaderTemplateName);
    MaterialTemplate ret = (cPtr == IntPtr.Zero) ? null : new MaterialTemplate(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialTemplate FindTemplate(string name) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialManager_FindTemplate(swigCPtr, name);
    MaterialTemplate ret = (cPtr == IntPtr.Zero) ? null : new MaterialTemplate(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One overload names the shader template as a string; the other takes an existing
  /// MaterialTemplate and passes its native handle.
  /// </summary>
  public MaterialInstance Create(string instanceName, string shaderTemplateName) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialManager_Create__SWIG_0(swigCPtr, instanceName, shaderTemplateName);
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialInstance Create(string instanceName, MaterialTemplate material) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialManager_Create__SWIG_1(swigCPtr, instanceName, MaterialTemplate.getCPtr(material));
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null, so callers must check before use; a match comes back as a new
  /// owning wrapper.
  /// </summary>
  public MaterialInstance FindInstance(string name) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialManager_FindInstance(swigCPtr, name);
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    AnyCADPINVOKE.MaterialManager_Clear(swigCPtr);
  }
}
}
