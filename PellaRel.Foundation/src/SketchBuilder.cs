/*
 * Wraps a native sketch builder as a CurveBuilder: it passes the upcast pointer and the ownership
 * flag to the base and keeps its own derived pointer for deletion.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class SketchBuilder : CurveBuilder {
  private HandleRef swigCPtr;

  public SketchBuilder(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SketchBuilder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SketchBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is shared with the base. Clearing it before base.Dispose runs means the
  /// native delete is issued once, through the derived pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_SketchBuilder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
