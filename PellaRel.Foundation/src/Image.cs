/*
 * Wraps a native image description: width, height, channel count, internal format, format and data
 * type, each read and written through the native interop layer. Every accessor checks after the
 * call for an exception the native side left pending, and rethrows it. The enum values cross the
 * boundary as ints, so the casts keep whatever integer native code holds, even one the enum does
 * not name.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Image : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native image; a wrapper made with false only forgets the
  /// pointer.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Image(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Image() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the cleared flag stop the finalizer and an explicit Dispose from both deleting
  /// the image. The zeroed handle makes any later Dispose call return at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The dimensions are unsigned, so negative sizes cannot be passed; a zero width or height is
  /// forwarded unchanged.
  /// </summary>
  public uint GetWidth() {
    uint ret = AnyCADPINVOKE.Image_GetWidth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidth(uint val) {
    AnyCADPINVOKE.Image_SetWidth(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetHeight() {
    uint ret = AnyCADPINVOKE.Image_GetHeight(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHeight(uint val) {
    AnyCADPINVOKE.Image_SetHeight(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetChannel() {
    uint ret = AnyCADPINVOKE.Image_GetChannel(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChannel(uint val) {
    AnyCADPINVOKE.Image_SetChannel(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureInternalFormat GetInternalFormat() {
    // A C# enum cast does not validate, so an unnamed value from native code yields an enum
    // holding that raw number.
    EnumTextureInternalFormat ret = (EnumTextureInternalFormat)AnyCADPINVOKE.Image_GetInternalFormat(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInternalFormat(EnumTextureInternalFormat val) {
    // SetInternalFormat, SetFormat and SetDataType send the enum's integer value, so the native
    // numbering must match these managed enums.
    AnyCADPINVOKE.Image_SetInternalFormat(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumTextureFormat GetFormat() {
    EnumTextureFormat ret = (EnumTextureFormat)AnyCADPINVOKE.Image_GetFormat(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFormat(EnumTextureFormat val) {
    AnyCADPINVOKE.Image_SetFormat(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumDataType GetDataType() {
    EnumDataType ret = (EnumDataType)AnyCADPINVOKE.Image_GetDataType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDataType(EnumDataType val) {
    AnyCADPINVOKE.Image_SetDataType(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
