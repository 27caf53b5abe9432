/*
 * Wraps a native texture object derived from GfxObject, giving access to its name, descriptor,
 * encoding, mapping, target type, uniform values and update version. Each member forwards to a
 * native call through swigCPtr and then rethrows any exception the native side left pending. The
 * parameterless constructor is the exception and makes no such check. Enum values cross the
 * boundary as int and are converted with plain casts both ways. Dispose releases the derived
 * handle and then lets GfxObject release its upcast handle.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Texture : GfxObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Texture(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Texture_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Texture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the native delete means a second Dispose only zeroes the
        // handle.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Texture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static Texture Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.Texture_Cast(GfxObject.getCPtr(obj));
    // Returns null when the native cast gives a zero pointer, otherwise an owning Texture wrapper.
    Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Texture() : this(AnyCADPINVOKE.new_Texture__SWIG_0(), true) {
  }

  public Texture(TextureDesc desc) : this(AnyCADPINVOKE.new_Texture__SWIG_1(TextureDesc.getCPtr(desc)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.Texture_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.Texture_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextureDesc GetDesc() {
    // Unlike the other pointer-returning getters here, the result is not tested for zero before
    // wrapping, and the TextureDesc is marked as owning its native pointer.
    TextureDesc ret = new TextureDesc(AnyCADPINVOKE.Texture_GetDesc(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDesc(TextureDesc val) {
    AnyCADPINVOKE.Texture_SetDesc(swigCPtr, TextureDesc.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniformSet GetUniforms() {
    IntPtr cPtr = AnyCADPINVOKE.Texture_GetUniforms(swigCPtr);
    // A zero pointer gives null. A non-zero one becomes a new owning UniformSet wrapper on each
    // call.
    UniformSet ret = (cPtr == IntPtr.Zero) ? null : new UniformSet(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUpdateVersion() {
    // Read from the native texture on every call, with no caching in the wrapper.
    uint ret = AnyCADPINVOKE.Texture_GetUpdateVersion(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumEncoding GetEncoding() {
    int ret = AnyCADPINVOKE.Texture_GetEncoding(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // A plain cast, so an int that matches no EnumEncoding member still comes back as that numeric
    // value rather than failing.
    return (EnumEncoding)ret;
  }

  public void SetEncoding(EnumEncoding val) {
    AnyCADPINVOKE.Texture_SetEncoding(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumMapping GetMapping() {
    int ret = AnyCADPINVOKE.Texture_GetMapping(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumMapping)ret;
  }

  public void SetMapping(EnumMapping val) {
    AnyCADPINVOKE.Texture_SetMapping(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureTarget GetTextureType() {
    int ret = AnyCADPINVOKE.Texture_GetTextureType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumTextureTarget)ret;
  }

  /// <summary>
  /// Each SetUniform overload calls its own native entry point chosen by the value type, so the
  /// overload C# picks at compile time decides which native setter runs. For example, a literal 1
  /// picks the int form and 1f the float form.
  /// </summary>
  public void SetUniform(string name, bool val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_0(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, int val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_1(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, EnumTextureUnit val) {
    // The texture unit is passed as its underlying int, the same conversion the enum setters use.
    AnyCADPINVOKE.Texture_SetUniform__SWIG_2(swigCPtr, name, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, float val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_3(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector2 val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_4(swigCPtr, name, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector3 val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_5(swigCPtr, name, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector4 val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_6(swigCPtr, name, Vector4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix3 val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_7(swigCPtr, name, Matrix3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix4 val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_8(swigCPtr, name, Matrix4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix2 val) {
    AnyCADPINVOKE.Texture_SetUniform__SWIG_9(swigCPtr, name, Matrix2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can replace the native validity check.
  /// </summary>
  public virtual bool IsValid() {
    bool ret = AnyCADPINVOKE.Texture_IsValid(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RequestUpdate() {
    // Only forwards the request to the native texture, and keeps no state in this wrapper.
    AnyCADPINVOKE.Texture_RequestUpdate(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
