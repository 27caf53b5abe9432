/*
 * Wraps native material-template and math objects as .NET classes that each hold a pointer into
 * native memory and forward every call through a P/Invoke class. Each wrapper keeps a HandleRef to
 * its native object and a flag saying whether it must delete that object. Dispose frees owned
 * memory at most once and then zeroes the handle; the finalizers on the standalone classes use the
 * same path. Every forwarding method calls native code first, then checks the pending-exception
 * slot and rethrows any recorded exception before it returns. Results are converted on the way
 * back: ints are cast to enums, and pointers are wrapped in new owning objects, with a zero
 * pointer turned into null only where the method tests for it.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
/// <summary>
/// Holds two handles on one native object. The base GfxObject gets the pointer after the
/// smart-pointer upcast, while this class keeps the original pointer for its own calls. Every
/// setter and getter reads or writes native state directly, so no value is cached on the .NET side
/// between calls.
/// </summary>
public class MaterialTemplate : GfxObject {
  /// <summary>
  /// Pointer used by every MaterialTemplate method. Once Dispose zeroes it, later calls pass a zero
  /// handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native material. It is cleared before the delete call,
  /// so a repeated Dispose takes the owned branch only once.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MaterialTemplate(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MaterialTemplate_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MaterialTemplate obj) {
    // A null object yields a zero handle, so callers can pass an absent object to native code
    // without a separate check. For a real object the stored HandleRef also keeps the wrapper
    // reachable for the length of the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees this class's native object first and calls base.Dispose afterwards, so the derived
  /// delete runs while the base still holds its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same object. A later
    // caller finds the handle already zero and goes straight to base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag before the delete means that, if the delete throws, a later Dispose
          // will not try to delete the same pointer again.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MaterialTemplate(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a borrowed pointer
        // is simply dropped without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every entry, repeats included, and still inside this lock. Whether a
      // repeated call is harmless depends on GfxObject.Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert a GfxObject pointer; a null obj sends a zero handle through
  /// GfxObject.getCPtr. A zero result becomes null instead of a wrapper. A non-zero result is
  /// wrapped with ownership true, so the returned object's Dispose deletes it.
  /// </summary>
  public static MaterialTemplate Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.MaterialTemplate_Cast(GfxObject.getCPtr(obj));
    MaterialTemplate ret = (cPtr == IntPtr.Zero) ? null : new MaterialTemplate(cPtr, true);
    // The wrapper is built before the pending-exception check. If an exception is pending it is
    // thrown and ret is discarded, left to the garbage collector.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUpdateVersion() {
    uint ret = AnyCADPINVOKE.MaterialTemplate_GetUpdateVersion(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.MaterialTemplate_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.MaterialTemplate_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetShaderTemplateName() {
    string ret = AnyCADPINVOKE.MaterialTemplate_GetShaderTemplateName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShaderTemplateName(string val) {
    AnyCADPINVOKE.MaterialTemplate_SetShaderTemplateName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning RawShader wrapper around the pointer that comes back, so two
  /// calls give two separate wrapper objects. A zero pointer gives null.
  /// </summary>
  public RawShader GetRawShader() {
    IntPtr cPtr = AnyCADPINVOKE.MaterialTemplate_GetRawShader(swigCPtr);
    RawShader ret = (cPtr == IntPtr.Zero) ? null : new RawShader(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero handle through RawShader.getCPtr; what native code does with it is
  /// decided there.
  /// </summary>
  public void SetRawShader(RawShader val) {
    AnyCADPINVOKE.MaterialTemplate_SetRawShader(swigCPtr, RawShader.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses to native code as its int value. C# casts do not validate, so an undeclared
  /// value such as (EnumNormalMapType)99 is sent as 99 without error.
  /// </summary>
  public void SetNormalMapType(EnumNormalMapType type) {
    AnyCADPINVOKE.MaterialTemplate_SetNormalMapType(swigCPtr, (int)type);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumNormalMapType GetNormalMapType() {
    // The cast from int never throws, so an unknown native value comes back as an undeclared enum
    // value rather than an exception. The same holds for the other enum getters below.
    EnumNormalMapType ret = (EnumNormalMapType)AnyCADPINVOKE.MaterialTemplate_GetNormalMapType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnvBlendingMode(EnumEnvBlendingMode type) {
    AnyCADPINVOKE.MaterialTemplate_SetEnvBlendingMode(swigCPtr, (int)type);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumEnvBlendingMode GetEnvBlendingMode() {
    EnumEnvBlendingMode ret = (EnumEnvBlendingMode)AnyCADPINVOKE.MaterialTemplate_GetEnvBlendingMode(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumFaceSide GetFaceSide() {
    EnumFaceSide ret = (EnumFaceSide)AnyCADPINVOKE.MaterialTemplate_GetFaceSide(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFaceSide(EnumFaceSide val) {
    AnyCADPINVOKE.MaterialTemplate_SetFaceSide(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumDepthPacking GetDepthPacking() {
    EnumDepthPacking ret = (EnumDepthPacking)AnyCADPINVOKE.MaterialTemplate_GetDepthPacking(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepthPacking(EnumDepthPacking val) {
    AnyCADPINVOKE.MaterialTemplate_SetDepthPacking(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Set/Get pair from here on forwards one boolean flag. The getter reads native state rather
  /// than a field, so it also reflects changes made on the native side.
  /// </summary>
  public void SetAlphaTest(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetAlphaTest(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAlphaTest() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetAlphaTest(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDithering(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetDithering(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDithering() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetDithering(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertexColors(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetVertexColors(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVertexColors() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetVertexColors(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertexColors4(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetVertexColors4(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVertexColors4() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetVertexColors4(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertexTangents(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetVertexTangents(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVertexTangents() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetVertexTangents(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlatShading(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetFlatShading(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFlatShading() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetFlatShading(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlipSided(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetFlipSided(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFlipSided() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetFlipSided(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSkinning(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetSkinning(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSkinning() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetSkinning(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMorphTargets(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetMorphTargets(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMorphTargets() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetMorphTargets(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMorphNormals(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetMorphNormals(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMorphNormals() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetMorphNormals(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSizeAttenuation(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetSizeAttenuation(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSizeAttenuation() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetSizeAttenuation(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReceiveShadow(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetReceiveShadow(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReceiveShadow() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetReceiveShadow(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetClipping(bool enable) {
    AnyCADPINVOKE.MaterialTemplate_SetClipping(swigCPtr, enable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetClipping() {
    bool ret = AnyCADPINVOKE.MaterialTemplate_GetClipping(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Defines are keyed by string. Whether AddDefine on an existing key replaces the stored value is
  /// decided natively; HasDefine only reports whether the key is present.
  /// </summary>
  public void AddDefine(string key, string value) {
    AnyCADPINVOKE.MaterialTemplate_AddDefine(swigCPtr, key, value);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveDefine(string key) {
    AnyCADPINVOKE.MaterialTemplate_RemoveDefine(swigCPtr, key);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasDefine(string key) {
    bool ret = AnyCADPINVOKE.MaterialTemplate_HasDefine(swigCPtr, key);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// encodeing and mapping are sent as ints, following the same unchecked cast rule as the enum
  /// setters above.
  /// </summary>
  public void AddMap(string mapId, EnumEncoding encodeing, EnumMapping mapping) {
    AnyCADPINVOKE.MaterialTemplate_AddMap(swigCPtr, mapId, (int)encodeing, (int)mapping);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveMap(string mapId) {
    AnyCADPINVOKE.MaterialTemplate_RemoveMap(swigCPtr, mapId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Carries no data. It is a separate step from the setters, which only change individual fields
  /// of native state.
  /// </summary>
  public void RequestUpdate() {
    AnyCADPINVOKE.MaterialTemplate_RequestUpdate(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a string produced natively and does not override object.GetHashCode, so .NET
  /// dictionaries and sets never use this value.
  /// </summary>
  public string ComputeHashCode() {
    string ret = AnyCADPINVOKE.MaterialTemplate_ComputeHashCode(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Exposes only static conversion and copy methods, and no method here creates an instance. It
/// still carries the same ownership and Dispose plumbing as the other wrappers.
/// </summary>
public class MathUtil : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MathUtil(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MathUtil obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) ignores the flag, so native memory is freed the
  /// same way here as through an explicit Dispose().
  /// </summary>
  ~MathUtil() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit Dispose prevents a second, redundant pass through
  /// Dispose(false).
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs only for owned memory; a borrowed pointer is just forgotten on the
          // next line.
          AnyCADPINVOKE.delete_MathUtil(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The overloads are chosen at compile time by the static type of the argument. For example, a
  /// variable declared as GDir calls MathUtil_To__SWIG_5 even where a GVec overload also exists.
  /// Each To wraps its result with ownership true and, unlike Create, never tests for a zero
  /// pointer.
  /// </summary>
  public static Vector3 To(GPnt pt) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.MathUtil_To__SWIG_0(GPnt.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2 To(GPnt2d pt) {
    Vector2 ret = new Vector2(AnyCADPINVOKE.MathUtil_To__SWIG_1(GPnt2d.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only To overload going from Vector3 back to the geometry side. It yields a GPnt; use ToDir
  /// for a GDir.
  /// </summary>
  public static GPnt To(Vector3 pt) {
    GPnt ret = new GPnt(AnyCADPINVOKE.MathUtil_To__SWIG_2(Vector3.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate name because a second To(Vector3) could not differ only in return type. It yields
  /// GDir where To(Vector3) yields GPnt.
  /// </summary>
  public static GDir ToDir(Vector3 v) {
    GDir ret = new GDir(AnyCADPINVOKE.MathUtil_ToDir(Vector3.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 To(GVec pt) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.MathUtil_To__SWIG_4(GVec.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 To(GDir pt) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.MathUtil_To__SWIG_5(GDir.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 To(GXYZ pt) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.MathUtil_To__SWIG_6(GXYZ.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2 To(GXY pt) {
    Vector2 ret = new Vector2(AnyCADPINVOKE.MathUtil_To__SWIG_7(GXY.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Copy overload wraps the returned pointer in a new owning object, separate from the
  /// wrapper v. The caller disposes it or leaves it to the finalizer.
  /// </summary>
  public static GPnt Copy(GPnt v) {
    GPnt ret = new GPnt(AnyCADPINVOKE.MathUtil_Copy__SWIG_0(GPnt.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GVec Copy(GVec v) {
    GVec ret = new GVec(AnyCADPINVOKE.MathUtil_Copy__SWIG_1(GVec.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GDir Copy(GDir v) {
    GDir ret = new GDir(AnyCADPINVOKE.MathUtil_Copy__SWIG_2(GDir.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GXYZ Copy(GXYZ v) {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.MathUtil_Copy__SWIG_3(GXYZ.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GAx2 Copy(GAx2 v) {
    GAx2 ret = new GAx2(AnyCADPINVOKE.MathUtil_Copy__SWIG_4(GAx2.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GAx1 Copy(GAx1 v) {
    GAx1 ret = new GAx1(AnyCADPINVOKE.MathUtil_Copy__SWIG_5(GAx1.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GAx3 Copy(GAx3 v) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.MathUtil_Copy__SWIG_6(GAx3.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GTrsf Copy(GTrsf v) {
    GTrsf ret = new GTrsf(AnyCADPINVOKE.MathUtil_Copy__SWIG_7(GTrsf.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GBBox Copy(GBBox v) {
    GBBox ret = new GBBox(AnyCADPINVOKE.MathUtil_Copy__SWIG_8(GBBox.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point and the contour are passed as handles. The inside test, including how points on the
  /// boundary count, is done natively.
  /// </summary>
  public static bool IsPointInside(GPnt2d pt, GVec2dList contour) {
    bool ret = AnyCADPINVOKE.MathUtil_IsPointInside(GPnt2d.getCPtr(pt), GVec2dList.getCPtr(contour));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as owning and not checked for a zero pointer, the same as the To
  /// overloads.
  /// </summary>
  public static AABox ToBox(GBBox box) {
    AABox ret = new AABox(AnyCADPINVOKE.MathUtil_ToBox(GBBox.getCPtr(box)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both Create overloads turn a zero native pointer into null, so callers must check the result
  /// before use.
  /// </summary>
  public static Float32Buffer Create(GPntList points) {
    IntPtr cPtr = AnyCADPINVOKE.MathUtil_Create__SWIG_0(GPntList.getCPtr(points));
    Float32Buffer ret = (cPtr == IntPtr.Zero) ? null : new Float32Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the single-argument overload, but trsf is also passed; a null trsf becomes a zero
  /// handle through GTrsf.getCPtr.
  /// </summary>
  public static Float32Buffer Create(GPntList points, GTrsf trsf) {
    IntPtr cPtr = AnyCADPINVOKE.MathUtil_Create__SWIG_1(GPntList.getCPtr(points), GTrsf.getCPtr(trsf));
    Float32Buffer ret = (cPtr == IntPtr.Zero) ? null : new Float32Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Float wrapper whose public constructors all chain to the pointer constructor with ownership
/// true. Every matrix built through them is therefore deleted on Dispose or by the finalizer.
/// </summary>
public class Matrix2 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Matrix2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Matrix2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix2() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same once-only release pattern as MathUtil: the owned pointer is deleted, then the handle is
  /// zeroed under the instance lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Matrix2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix2() : this(AnyCADPINVOKE.new_Matrix2__SWIG_0(), true) {
  }

  /// <summary>
  /// A single float is passed to native code, which decides how it fills the matrix.
  /// </summary>
  public Matrix2(float scalar) : this(AnyCADPINVOKE.new_Matrix2__SWIG_1(scalar), true) {
  }

  /// <summary>
  /// The four values go to native code in the order given; which of them form rows or columns is
  /// decided there.
  /// </summary>
  public Matrix2(float x0, float y0, float x1, float y1) : this(AnyCADPINVOKE.new_Matrix2__SWIG_2(x0, y0, x1, y1), true) {
  }

  /// <summary>
  /// The only Matrix2 constructor that checks for a pending exception. It does so after the chained
  /// constructor has already stored the pointer with ownership true.
  /// </summary>
  public Matrix2(Vector2 v1, Vector2 v2) : this(AnyCADPINVOKE.new_Matrix2__SWIG_3(Vector2.getCPtr(v1), Vector2.getCPtr(v2)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Double-precision counterpart of Matrix2, with the same constructor set, ownership rule and
/// Dispose path, taking Vector2d instead of Vector2.
/// </summary>
public class Matrix2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Matrix2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Matrix2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Matrix2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix2d() : this(AnyCADPINVOKE.new_Matrix2d__SWIG_0(), true) {
  }

  public Matrix2d(double scalar) : this(AnyCADPINVOKE.new_Matrix2d__SWIG_1(scalar), true) {
  }

  public Matrix2d(double x0, double y0, double x1, double y1) : this(AnyCADPINVOKE.new_Matrix2d__SWIG_2(x0, y0, x1, y1), true) {
  }

  /// <summary>
  /// As with Matrix2, only this constructor checks for a pending exception, after the chained
  /// constructor has already stored the pointer.
  /// </summary>
  public Matrix2d(Vector2d v1, Vector2d v2) : this(AnyCADPINVOKE.new_Matrix2d__SWIG_3(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
