/*
 * Wraps a native element for managed callers. Each method passes the held pointer to a native
 * entry point and then rethrows any exception the native side left pending. The constructor gives
 * the AObject base the upcast pointer, with its ownership flag set to true, and keeps the original
 * pointer with its own ownership flag. Disposal releases this level's pointer before the base
 * runs. Methods that return objects build a fresh wrapper on every call, so two results for the
 * same native object are distinct managed instances.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Element : AObject {
  /// <summary>
  /// Wrapping the pointer with this object keeps the wrapper reachable for the length of each
  /// native call. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native element. It is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Element(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Element_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Element obj) {
    // A null wrapper becomes a zero handle, so null arguments reach native code as null pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, a second concurrent Dispose sees the zeroed handle and skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Element(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs only after this level has released its pointer, and it then handles the
      // upcast pointer it was given.
      base.Dispose(disposing);
    }
  }

  public static ClassId GetStaticClassId() {
    // Passing false means this wrapper never deletes the native class id.
    ClassId ret = new ClassId(AnyCADPINVOKE.Element_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.Element_GetClassId(swigCPtr), false);
    // Native failures are recorded instead of crossing the boundary, and this check raises them as
    // a managed exception after the call returns.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Element Cast(AObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.Element_Cast(AObject.getCPtr(obj));
    // A zero pointer from the native cast yields null, and any other pointer gets a new wrapper
    // that owns it.
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native element and takes ownership of it.
  /// </summary>
  public Element() : this(AnyCADPINVOKE.new_Element(), true) {
  }

  public ObjectId GetId() {
    // Unlike the class id, the returned id wrapper owns its native object.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Element_GetId(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUserId() {
    uint ret = AnyCADPINVOKE.Element_GetUserId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUserId(uint val) {
    bool ret = AnyCADPINVOKE.Element_SetUserId(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.Element_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetName(string val) {
    bool ret = AnyCADPINVOKE.Element_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetSchemaName() {
    string ret = AnyCADPINVOKE.Element_GetSchemaName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetSchemaName(string val) {
    bool ret = AnyCADPINVOKE.Element_SetSchemaName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUserFlags() {
    uint ret = AnyCADPINVOKE.Element_GetUserFlags(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUserFlags(uint val) {
    AnyCADPINVOKE.Element_SetUserFlags(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeUniqueName(string base_) {
    // The two overloads map to separate native entry points, and the string is marshalled as
    // passed.
    AnyCADPINVOKE.Element_MakeUniqueName__SWIG_0(swigCPtr, base_);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeUniqueName() {
    AnyCADPINVOKE.Element_MakeUniqueName__SWIG_1(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RequestUpdate() {
    AnyCADPINVOKE.Element_RequestUpdate(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ListParameters(ParameterDict parameters) {
    // The dictionary travels as its native pointer, so a null dictionary becomes a null pointer
    // through getCPtr.
    AnyCADPINVOKE.Element_ListParameters(swigCPtr, ParameterDict.getCPtr(parameters));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool SetParameter(ParameterDict parameters, string key) {
    // The key is marshalled as a string. The native boolean result is returned as is.
    bool ret = AnyCADPINVOKE.Element_SetParameter(swigCPtr, ParameterDict.getCPtr(parameters), key);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
