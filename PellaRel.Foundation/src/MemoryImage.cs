/*
 * Wraps a native image built from a caller-supplied buffer, a width, a height and three format
 * enums, layered over an image base wrapper. Disposal releases the derived pointer first and then
 * the base. Both construction and GetData rethrow any exception the native side left pending.
 */
namespace PellaRel.Foundation {

public class MemoryImage : Image {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MemoryImage(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MemoryImage_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(MemoryImage obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MemoryImage(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three enums cross the native boundary as their int values, so the native side sees each
  /// member's numeric value.
  /// </summary>
  public MemoryImage(ArrayBuffer arrayBuffer, uint width, uint height, EnumTextureInternalFormat internalFormat, EnumTextureFormat format, EnumDataType dataType) : this(AnyCADPINVOKE.new_MemoryImage(ArrayBuffer.getCPtr(arrayBuffer), width, height, (int)internalFormat, (int)format, (int)dataType), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArrayBuffer GetData() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MemoryImage_GetData(swigCPtr);
    // Returns an owning wrapper around the buffer pointer, or null for a zero pointer, so the
    // caller should dispose a non-null result.
    ArrayBuffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new ArrayBuffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
