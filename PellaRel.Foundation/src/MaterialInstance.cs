/*
 * Wraps a native material instance as a managed GfxObject, and sends each property read or write
 * to the native side through a held handle. Each method makes one native call, then checks for a
 * pending native exception and rethrows it as a managed one, so errors surface only after the
 * native call has returned. Methods that return native objects wrap the pointer in a new owning
 * wrapper, or return null for a zero pointer. Dispose deletes the native object only when this
 * wrapper owns it, then always hands on to the base class.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MaterialInstance : GfxObject {
  /// <summary>
  /// Handle to the native object under its own type; the base class holds a separately upcast
  /// pointer. Dispose sets it to a zero handle, after which native calls here receive a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether disposing this wrapper deletes the native object; cleared before the delete so a
  /// second Dispose cannot delete it again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always told it owns the upcast pointer, while this class records the caller's
  /// cMemoryOwn on its own; the two ownership flags are independent.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public MaterialInstance(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MaterialInstance_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MaterialInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to the native side
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MaterialInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base dispose runs on every call, even when this handle was already zero, so the base
      // pointer is released through its own path.
      base.Dispose(disposing);
    }
  }

  public static MaterialInstance Cast(GfxObject obj) {
    // The native side decides whether obj is a material instance; a zero result yields null rather
    // than an exception.
    IntPtr cPtr = AnyCADPINVOKE.MaterialInstance_Cast(GfxObject.getCPtr(obj));
    // A successful cast produces a new owning wrapper separate from obj, so each of the two is
    // disposed on its own.
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    // The check follows the wrapping, and every method below repeats the same pattern: one native
    // call, then a rethrow of any exception the native side left pending.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.MaterialInstance_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.MaterialInstance_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetHashCodeId() {
    uint ret = AnyCADPINVOKE.MaterialInstance_GetHashCodeId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialTemplate GetTemplate() {
    IntPtr cPtr = AnyCADPINVOKE.MaterialInstance_GetTemplate(swigCPtr);
    // Each call builds a new owning wrapper, so two calls return different managed objects even
    // for the same native template.
    MaterialTemplate ret = (cPtr == IntPtr.Zero) ? null : new MaterialTemplate(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUpdateVersion() {
    uint ret = AnyCADPINVOKE.MaterialInstance_GetUpdateVersion(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte type limits the width to 0–255 on the managed side.
  /// </summary>
  public byte GetLineWidth() {
    byte ret = AnyCADPINVOKE.MaterialInstance_GetLineWidth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineWidth(byte val) {
    AnyCADPINVOKE.MaterialInstance_SetLineWidth(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDepthTest() {
    bool ret = AnyCADPINVOKE.MaterialInstance_GetDepthTest(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepthTest(bool val) {
    AnyCADPINVOKE.MaterialInstance_SetDepthTest(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDepthWrite() {
    bool ret = AnyCADPINVOKE.MaterialInstance_GetDepthWrite(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepthWrite(bool val) {
    AnyCADPINVOKE.MaterialInstance_SetDepthWrite(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniformSet GetUniforms() {
    IntPtr cPtr = AnyCADPINVOKE.MaterialInstance_GetUniforms(swigCPtr);
    UniformSet ret = (cPtr == IntPtr.Zero) ? null : new UniformSet(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumBlendingMode GetBlending() {
    // A plain integer cast: a native value with no matching EnumBlendingMode member comes back as
    // an unnamed enum value rather than throwing.
    EnumBlendingMode ret = (EnumBlendingMode)AnyCADPINVOKE.MaterialInstance_GetBlending(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBlending(EnumBlendingMode val) {
    // The enum crosses as its int value, so any integer cast to EnumBlendingMode passes through
    // unchecked.
    AnyCADPINVOKE.MaterialInstance_SetBlending(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRenderOrder() {
    float ret = AnyCADPINVOKE.MaterialInstance_GetRenderOrder(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRenderOrder(float val) {
    AnyCADPINVOKE.MaterialInstance_SetRenderOrder(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a Vector3 handle; the float overload further down takes three separate components, and
  /// each overload has its own native entry.
  /// </summary>
  public void SetColor(Vector3 val) {
    AnyCADPINVOKE.MaterialInstance_SetColor__SWIG_0(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetColor() {
    // Unlike the other object getters, this one has no zero check and so never returns null; the
    // returned Vector3 owns its native value.
    Vector3 ret = new Vector3(AnyCADPINVOKE.MaterialInstance_GetColor(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacity(float val) {
    AnyCADPINVOKE.MaterialInstance_SetOpacity(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOpacity() {
    float ret = AnyCADPINVOKE.MaterialInstance_GetOpacity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlphaTest(float val) {
    AnyCADPINVOKE.MaterialInstance_SetAlphaTest(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAlphaTest() {
    float ret = AnyCADPINVOKE.MaterialInstance_GetAlphaTest(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFaceSide(EnumFaceSide val) {
    AnyCADPINVOKE.MaterialInstance_SetFaceSide(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumFaceSide GetFaceSide() {
    // The same unchecked integer cast as GetBlending, here for EnumFaceSide.
    EnumFaceSide ret = (EnumFaceSide)AnyCADPINVOKE.MaterialInstance_GetFaceSide(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertexColors(bool val) {
    AnyCADPINVOKE.MaterialInstance_SetVertexColors(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVertexColors() {
    bool ret = AnyCADPINVOKE.MaterialInstance_GetVertexColors(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry from SetVertexColors; on this side, setting one flag does not
  /// touch the other.
  /// </summary>
  public void SetVertexColors4(bool val) {
    AnyCADPINVOKE.MaterialInstance_SetVertexColors4(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVertexColors4() {
    bool ret = AnyCADPINVOKE.MaterialInstance_GetVertexColors4(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Byte channels, each 0–255, go to a different native entry from the float channels of SetColor.
  /// </summary>
  public void SetRGB(byte r, byte g, byte b) {
    AnyCADPINVOKE.MaterialInstance_SetRGB(swigCPtr, r, g, b);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(float r, float g, float b) {
    AnyCADPINVOKE.MaterialInstance_SetColor__SWIG_1(swigCPtr, r, g, b);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransparent(bool enabled) {
    AnyCADPINVOKE.MaterialInstance_SetTransparent(swigCPtr, enabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTransparent() {
    bool ret = AnyCADPINVOKE.MaterialInstance_GetTransparent(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReceiveShadow, Static and MorphTargetCount are read-only here: this class has no setters for
  /// them.
  /// </summary>
  public bool GetReceiveShadow() {
    bool ret = AnyCADPINVOKE.MaterialInstance_GetReceiveShadow(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetStatic() {
    bool ret = AnyCADPINVOKE.MaterialInstance_GetStatic(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetMorphTargetCount() {
    uint ret = AnyCADPINVOKE.MaterialInstance_GetMorphTargetCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RequestUpdate() {
    AnyCADPINVOKE.MaterialInstance_RequestUpdate(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ComputeHashCode() {
    AnyCADPINVOKE.MaterialInstance_ComputeHashCode(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Key and value are forwarded as strings with no validation on the managed side.
  /// </summary>
  public void AddDefine(string key, string value) {
    AnyCADPINVOKE.MaterialInstance_AddDefine(swigCPtr, key, value);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The material receives the handle from Texture.getCPtr, not this wrapper object.
  /// </summary>
  public void AddTexture(string name, Texture texture) {
    AnyCADPINVOKE.MaterialInstance_AddTexture(swigCPtr, name, Texture.getCPtr(texture));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetTexture(string name) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialInstance_GetTexture(swigCPtr, name);
    // A zero pointer becomes null; otherwise every call makes a new owning Texture wrapper.
    Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The compiler picks a SetUniform overload from the static type of val. SetUniform("k", 1) binds
  /// to the int overload and SetUniform("k", 1f) to the float one. A double such as 1.0 matches
  /// none, because double does not convert implicitly to float.
  /// </summary>
  public void SetUniform(string name, bool val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_0(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, int val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_1(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int through its own native entry, apart from the int overload, even
  /// though both carry an int.
  /// </summary>
  public void SetUniform(string name, EnumTextureUnit val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_2(swigCPtr, name, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, float val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_3(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector and matrix overloads pass the native handle from each type's getCPtr, each through
  /// its own native entry.
  /// </summary>
  public void SetUniform(string name, Vector2 val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_4(swigCPtr, name, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector3 val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_5(swigCPtr, name, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Vector4 val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_6(swigCPtr, name, Vector4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix3 val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_7(swigCPtr, name, Matrix3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix4 val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_8(swigCPtr, name, Matrix4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUniform(string name, Matrix2 val) {
    AnyCADPINVOKE.MaterialInstance_SetUniform__SWIG_9(swigCPtr, name, Matrix2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
