/*
 * Wraps a native font service behind a .NET handle. Instance returns a non-owning wrapper over the
 * native object. The other methods pass the held pointer to AnyCADPINVOKE to read or set the
 * default font, register a font under a name, or build a text texture or mesh. Pointer results are
 * wrapped as owning Texture2D or BufferGeometry objects, or become null for a zero pointer, and a
 * pending native exception is rethrown after most calls. Release is shared by Dispose and the
 * finalizer through one guarded routine.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class FontManager : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives the pointer is
  /// running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, release calls delete_FontManager; Instance sets it false, so the native object it
  /// wraps is never deleted through that wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  public FontManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(FontManager obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer and no .NET
    // exception is raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~FontManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance. Example: with (ptr, true) the first call clears the flag,
  /// deletes and zeroes the handle; a second call finds Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_FontManager(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static FontManager Instance() {
    // Each call builds a new wrapper with ownership false; Dispose on it only zeroes its handle.
    return new FontManager(AnyCADPINVOKE.FontManager_Instance(), false);
  }

  public string GetDefaultFont() {
    return AnyCADPINVOKE.FontManager_GetDefaultFont(swigCPtr);
  }

  public Texture2D CreateTexture(string text, float height, string fontName) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.FontManager_CreateTexture__SWIG_0(swigCPtr, text, height, fontName);
    // A zero pointer gives null rather than an exception; otherwise the Texture2D is marked as
    // owning the native texture, and it is built before the pending-exception check.
    Texture2D ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Texture2D CreateTexture(string text, float height) {
    // Same as the overload above without a font name; the font choice is left to the native side.
    global::System.IntPtr cPtr = AnyCADPINVOKE.FontManager_CreateTexture__SWIG_1(swigCPtr, text, height);
    Texture2D ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BufferGeometry CreateMesh(string text, string fontName) {
    // Same null-or-owning wrapping as CreateTexture, applied to the native mesh result.
    global::System.IntPtr cPtr = AnyCADPINVOKE.FontManager_CreateMesh__SWIG_0(swigCPtr, text, fontName);
    BufferGeometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BufferGeometry CreateMesh(string text) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.FontManager_CreateMesh__SWIG_1(swigCPtr, text);
    BufferGeometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddFont(string fontName, string fontPath) {
    // The native result is returned only after the pending-exception check, so a recorded native
    // failure surfaces as an exception, not as false.
    bool ret = AnyCADPINVOKE.FontManager_AddFont(swigCPtr, fontName, fontPath);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultFont(string fontName) {
    AnyCADPINVOKE.FontManager_SetDefaultFont(swigCPtr, fontName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
