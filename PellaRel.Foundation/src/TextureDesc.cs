/*
 * Holds a native texture description: target, internal and external format, data type, min and mag
 * filters, S and T wrapping, level and a pixel-storage value, each read or written through one
 * native call per accessor. Enum values cross the boundary as int casts in both directions, so a
 * native value with no matching enum member still comes back as an unnamed enum value. Unlike the
 * texture wrappers, this type is the root of its hierarchy: it implements IDisposable itself, has
 * a finalizer, and its ownership flag decides whether disposal deletes the native description. Two
 * static helpers map channel information to formats without needing an instance.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class TextureDesc : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Taken from the constructor argument and cleared just before the native delete, so the
  /// description is freed no more than once.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps an existing native pointer; pass true only when this wrapper is to delete it on dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TextureDesc(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null description becomes a zero handle, which the texture constructors pass on to native
  /// code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TextureDesc obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, freeing an owned native description through
  /// Dispose(false).
  /// </summary>
  ~TextureDesc() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from repeating the cleanup; Dispose itself already
  /// tolerates repeats because the handle is zeroed after the first run.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes calls on the same instance. The disposing flag is not consulted, so the
  /// finalizer path and the explicit path do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_TextureDesc(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public TextureDesc() : this(AnyCADPINVOKE.new_TextureDesc__SWIG_0(), true) {
  }

  /// <summary>
  /// The overloads from ten down to six arguments each drop the last parameter and call a separate
  /// native constructor, leaving the omitted trailing values to the native side. Every enum is
  /// passed as its int value.
  /// </summary>
  public TextureDesc(EnumTextureTarget target, EnumTextureInternalFormat internalFormat, EnumTextureFormat format, EnumDataType dataType, EnumTextureFilterType minFilter, EnumTextureFilterType magFilter, EnumTextureWrappingType wrapS, EnumTextureWrappingType wrapT, uint level, uint PixelStorei) : this(AnyCADPINVOKE.new_TextureDesc__SWIG_1((int)target, (int)internalFormat, (int)format, (int)dataType, (int)minFilter, (int)magFilter, (int)wrapS, (int)wrapT, level, PixelStorei), true) {
  }

  public TextureDesc(EnumTextureTarget target, EnumTextureInternalFormat internalFormat, EnumTextureFormat format, EnumDataType dataType, EnumTextureFilterType minFilter, EnumTextureFilterType magFilter, EnumTextureWrappingType wrapS, EnumTextureWrappingType wrapT, uint level) : this(AnyCADPINVOKE.new_TextureDesc__SWIG_2((int)target, (int)internalFormat, (int)format, (int)dataType, (int)minFilter, (int)magFilter, (int)wrapS, (int)wrapT, level), true) {
  }

  public TextureDesc(EnumTextureTarget target, EnumTextureInternalFormat internalFormat, EnumTextureFormat format, EnumDataType dataType, EnumTextureFilterType minFilter, EnumTextureFilterType magFilter, EnumTextureWrappingType wrapS, EnumTextureWrappingType wrapT) : this(AnyCADPINVOKE.new_TextureDesc__SWIG_3((int)target, (int)internalFormat, (int)format, (int)dataType, (int)minFilter, (int)magFilter, (int)wrapS, (int)wrapT), true) {
  }

  public TextureDesc(EnumTextureTarget target, EnumTextureInternalFormat internalFormat, EnumTextureFormat format, EnumDataType dataType, EnumTextureFilterType minFilter, EnumTextureFilterType magFilter, EnumTextureWrappingType wrapS) : this(AnyCADPINVOKE.new_TextureDesc__SWIG_4((int)target, (int)internalFormat, (int)format, (int)dataType, (int)minFilter, (int)magFilter, (int)wrapS), true) {
  }

  /// <summary>
  /// Shortest enum overload: neither wrap mode, the level nor the pixel-storage value is given.
  /// </summary>
  public TextureDesc(EnumTextureTarget target, EnumTextureInternalFormat internalFormat, EnumTextureFormat format, EnumDataType dataType, EnumTextureFilterType minFilter, EnumTextureFilterType magFilter) : this(AnyCADPINVOKE.new_TextureDesc__SWIG_5((int)target, (int)internalFormat, (int)format, (int)dataType, (int)minFilter, (int)magFilter), true) {
  }

  public EnumTextureInternalFormat GetInternalFormat() {
    // The native int is cast straight to the enum with no range check, so an unlisted value is
    // kept as a bare number.
    EnumTextureInternalFormat ret = (EnumTextureInternalFormat)AnyCADPINVOKE.TextureDesc_GetInternalFormat(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInternalFormat(EnumTextureInternalFormat val) {
    AnyCADPINVOKE.TextureDesc_SetInternalFormat(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureFormat GetFormat() {
    EnumTextureFormat ret = (EnumTextureFormat)AnyCADPINVOKE.TextureDesc_GetFormat(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFormat(EnumTextureFormat val) {
    AnyCADPINVOKE.TextureDesc_SetFormat(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumDataType GetDataType() {
    EnumDataType ret = (EnumDataType)AnyCADPINVOKE.TextureDesc_GetDataType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDataType(EnumDataType val) {
    AnyCADPINVOKE.TextureDesc_SetDataType(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureWrappingType GetWrapS() {
    EnumTextureWrappingType ret = (EnumTextureWrappingType)AnyCADPINVOKE.TextureDesc_GetWrapS(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWrapS(EnumTextureWrappingType val) {
    AnyCADPINVOKE.TextureDesc_SetWrapS(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureWrappingType GetWrapT() {
    EnumTextureWrappingType ret = (EnumTextureWrappingType)AnyCADPINVOKE.TextureDesc_GetWrapT(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWrapT(EnumTextureWrappingType val) {
    AnyCADPINVOKE.TextureDesc_SetWrapT(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureFilterType GetMinFilter() {
    EnumTextureFilterType ret = (EnumTextureFilterType)AnyCADPINVOKE.TextureDesc_GetMinFilter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMinFilter(EnumTextureFilterType val) {
    AnyCADPINVOKE.TextureDesc_SetMinFilter(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureFilterType GetMagFilter() {
    EnumTextureFilterType ret = (EnumTextureFilterType)AnyCADPINVOKE.TextureDesc_GetMagFilter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMagFilter(EnumTextureFilterType val) {
    AnyCADPINVOKE.TextureDesc_SetMagFilter(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureTarget GetTarget() {
    EnumTextureTarget ret = (EnumTextureTarget)AnyCADPINVOKE.TextureDesc_GetTarget(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTarget(EnumTextureTarget val) {
    AnyCADPINVOKE.TextureDesc_SetTarget(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Level and the pixel-storage value are plain unsigned integers, not enums, so no cast is
  /// applied in either direction.
  /// </summary>
  public uint GetLevel() {
    uint ret = AnyCADPINVOKE.TextureDesc_GetLevel(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLevel(uint val) {
    AnyCADPINVOKE.TextureDesc_SetLevel(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetPixelStorei() {
    uint ret = AnyCADPINVOKE.TextureDesc_GetPixelStorei(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPixelStorei(uint val) {
    AnyCADPINVOKE.TextureDesc_SetPixelStorei(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and instance-free; unlike the accessors above, no pending-error check follows the call.
  /// The channel count is passed unchecked, so zero or negative counts reach native code as they
  /// are.
  /// </summary>
  public static EnumTextureFormat GetFormatByChannels(int nrChannels) {
    EnumTextureFormat ret = (EnumTextureFormat)AnyCADPINVOKE.TextureDesc_GetFormatByChannels(nrChannels);
    return ret;
  }

  /// <summary>
  /// Takes an external format rather than a channel count and maps it to an internal format through
  /// its int value; like the helper above, it does not check for a pending native error.
  /// </summary>
  public static EnumTextureInternalFormat GetInternalFormatByChannels(EnumTextureFormat format) {
    EnumTextureInternalFormat ret = (EnumTextureInternalFormat)AnyCADPINVOKE.TextureDesc_GetInternalFormatByChannels((int)format);
    return ret;
  }

}

}
