/*
 * Wraps a native render-settings object behind a managed handle so .NET code can read and change
 * its values. The constructor sets the handle and an ownership flag once. Every accessor passes
 * the handle to a native entry point, then checks the pending-exception slot and rethrows any
 * error the native side recorded before it returns. Dispose and the finalizer share one locked
 * path. That path deletes the native object only when this wrapper owns it, then zeroes the
 * handle, so any later accessor call passes a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class RenderSettings : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this wrapper reachable until each native call
  /// returns, so the finalizer cannot release the object in the middle of a call; reset to zero on
  /// dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete, so
  /// a second dispose cannot free it twice.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only when this wrapper should delete
  /// it, and false when the native side keeps the lifetime.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RenderSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls; a null wrapper yields a zero handle, so
  /// the native side receives a null pointer instead of the call throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RenderSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same release path with disposing false.
  /// </summary>
  ~RenderSettings() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and removes this wrapper from the finalization queue, so the
  /// release is not repeated later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on one object. Example: the first call with an
  /// owned, nonzero handle clears the flag, deletes the object and zeroes the handle; a second call
  /// sees the zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_RenderSettings(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a non-owning wrapper also
        // stops referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native settings object and takes ownership of it, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public RenderSettings() : this(AnyCADPINVOKE.new_RenderSettings(), true) {
  }

  /// <summary>
  /// Every accessor below follows one pattern: it calls the native entry with the handle, then
  /// rethrows any exception the native side left pending before the result is used.
  /// </summary>
  public string GetId() { string ret = AnyCADPINVOKE.RenderSettings_GetId(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public float GetGammaFactor() { float ret = AnyCADPINVOKE.RenderSettings_GetGammaFactor(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetGammaFactor(float val) { AnyCADPINVOKE.RenderSettings_SetGammaFactor(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetGammaOutput() { bool ret = AnyCADPINVOKE.RenderSettings_GetGammaOutput(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetGammaOutput(bool val) { AnyCADPINVOKE.RenderSettings_SetGammaOutput(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetGammaInput() { bool ret = AnyCADPINVOKE.RenderSettings_GetGammaInput(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetGammaInput(bool val) { AnyCADPINVOKE.RenderSettings_SetGammaInput(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The native side returns a plain int and the cast to EnumEncoding is unchecked, so a value with
  /// no matching member still comes back as an enum value instead of failing.
  /// </summary>
  public EnumEncoding GetOutputEncoding() { int ret = AnyCADPINVOKE.RenderSettings_GetOutputEncoding(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return (EnumEncoding)ret; }
  /// <summary>
  /// Enums cross as their int value, and any value passes through, whether or not it is a defined
  /// member.
  /// </summary>
  public void SetOutputEncoding(EnumEncoding val) { AnyCADPINVOKE.RenderSettings_SetOutputEncoding(swigCPtr, (int)val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetSupportsVertexTextures() { bool ret = AnyCADPINVOKE.RenderSettings_GetSupportsVertexTextures(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetSupportsVertexTextures(bool val) { AnyCADPINVOKE.RenderSettings_SetSupportsVertexTextures(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetFloatVertexTextures() { bool ret = AnyCADPINVOKE.RenderSettings_GetFloatVertexTextures(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetFloatVertexTextures(bool val) { AnyCADPINVOKE.RenderSettings_SetFloatVertexTextures(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// uint limits the count to 0 through 4294967295; a negative count cannot be passed at all.
  /// </summary>
  public uint GetMaxVertexUniforms() { uint ret = AnyCADPINVOKE.RenderSettings_GetMaxVertexUniforms(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetMaxVertexUniforms(uint val) { AnyCADPINVOKE.RenderSettings_SetMaxVertexUniforms(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetLogarithmicDepthBuffer() { bool ret = AnyCADPINVOKE.RenderSettings_GetLogarithmicDepthBuffer(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetLogarithmicDepthBuffer(bool val) { AnyCADPINVOKE.RenderSettings_SetLogarithmicDepthBuffer(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetFog() { bool ret = AnyCADPINVOKE.RenderSettings_GetFog(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetFog(bool val) { AnyCADPINVOKE.RenderSettings_SetFog(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetFogExp2() { bool ret = AnyCADPINVOKE.RenderSettings_GetFogExp2(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetFogExp2(bool val) { AnyCADPINVOKE.RenderSettings_SetFogExp2(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetShadowMapEnabled() { bool ret = AnyCADPINVOKE.RenderSettings_GetShadowMapEnabled(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetShadowMapEnabled(bool val) { AnyCADPINVOKE.RenderSettings_SetShadowMapEnabled(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The shadow map type is stored on its own; nothing on the managed side ties it to the enabled
  /// flag set above.
  /// </summary>
  public EnumShadowMapType GetShadowMapType() { int ret = AnyCADPINVOKE.RenderSettings_GetShadowMapType(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return (EnumShadowMapType)ret; }
  public void SetShadowMapType(EnumShadowMapType val) { AnyCADPINVOKE.RenderSettings_SetShadowMapType(swigCPtr, (int)val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetContactShadow() { bool ret = AnyCADPINVOKE.RenderSettings_GetContactShadow(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetContactShadow(bool val) { AnyCADPINVOKE.RenderSettings_SetContactShadow(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public float GetContactShadowBlur() { float ret = AnyCADPINVOKE.RenderSettings_GetContactShadowBlur(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// No managed range check applies, so any float, including NaN or infinity, reaches the native
  /// setter.
  /// </summary>
  public void SetContactShadowBlur(float val) { AnyCADPINVOKE.RenderSettings_SetContactShadowBlur(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public float GetContactShadowZ() { float ret = AnyCADPINVOKE.RenderSettings_GetContactShadowZ(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetContactShadowZ(float val) { AnyCADPINVOKE.RenderSettings_SetContactShadowZ(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetPhysicallyCorrectLights() { bool ret = AnyCADPINVOKE.RenderSettings_GetPhysicallyCorrectLights(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetPhysicallyCorrectLights(bool val) { AnyCADPINVOKE.RenderSettings_SetPhysicallyCorrectLights(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public EnumToneMapping GetToneMapping() { int ret = AnyCADPINVOKE.RenderSettings_GetToneMapping(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return (EnumToneMapping)ret; }
  public void SetToneMapping(EnumToneMapping val) { AnyCADPINVOKE.RenderSettings_SetToneMapping(swigCPtr, (int)val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Exposure is a float with no managed bound; for example, 0 or a negative value is forwarded
  /// unchanged.
  /// </summary>
  public float GetToneMappingExposure() { float ret = AnyCADPINVOKE.RenderSettings_GetToneMappingExposure(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetToneMappingExposure(float val) { AnyCADPINVOKE.RenderSettings_SetToneMappingExposure(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Names are kept as spelled; the light count and the shadow count are set through separate
  /// calls, and nothing here checks one against the other.
  /// </summary>
  public uint GetDiretionalLightCount() { uint ret = AnyCADPINVOKE.RenderSettings_GetDiretionalLightCount(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetDiretionalLightCount(uint val) { AnyCADPINVOKE.RenderSettings_SetDiretionalLightCount(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public uint GetDiretionalLightShadowCount() { uint ret = AnyCADPINVOKE.RenderSettings_GetDiretionalLightShadowCount(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetDiretionalLightShadowCount(uint val) { AnyCADPINVOKE.RenderSettings_SetDiretionalLightShadowCount(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public bool GetHemisphereLight() { bool ret = AnyCADPINVOKE.RenderSettings_GetHemisphereLight(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetHemisphereLight(bool val) { AnyCADPINVOKE.RenderSettings_SetHemisphereLight(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public uint GetClippingPlanesNum() { uint ret = AnyCADPINVOKE.RenderSettings_GetClippingPlanesNum(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetClippingPlanesNum(uint val) { AnyCADPINVOKE.RenderSettings_SetClippingPlanesNum(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// GetClippingIntersection returns a uint, not a bool, and the value is passed through unchanged.
  /// </summary>
  public uint GetClippingIntersection() { uint ret = AnyCADPINVOKE.RenderSettings_GetClippingIntersection(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetClippingIntersection(uint val) { AnyCADPINVOKE.RenderSettings_SetClippingIntersection(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }

}

}
