/*
 * Wraps a native 2D sketch builder as a Curve2dBuilder: it passes the upcast pointer and the
 * ownership flag to the base and keeps its own derived pointer for deletion.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Sketch2dBuilder : Curve2dBuilder {
  private HandleRef swigCPtr;

  public Sketch2dBuilder(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Sketch2dBuilder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Sketch2dBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is the base class's flag, so a single flag covers both pointers. Clearing it here,
  /// before base.Dispose runs, means the delete is issued through the derived pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Sketch2dBuilder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
