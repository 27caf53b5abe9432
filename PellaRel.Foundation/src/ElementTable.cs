/*
 * Exposes a native element table tied to a Document. It supports lookup by id or name, name
 * counting, unique-name generation, and component searches keyed by an entity id. Arguments travel
 * as native pointers or marshalled strings. A zero pointer coming back becomes null, and any other
 * result gets a new owning wrapper, so repeated lookups of one element give different managed
 * objects. GetName, GetOwner, GetIds and GetSize return without the pending-exception check that
 * the other calls make.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ElementTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can see whether this wrapper will delete the native table.
  /// </summary>
  protected bool swigCMemOwn;

  public ElementTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, together with clearing the flag before the delete, keeps the native table from being
  /// freed twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ElementTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.ElementTable_GetName(swigCPtr);
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.ElementTable_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Document GetOwner() {
    IntPtr cPtr = AnyCADPINVOKE.ElementTable_GetOwner(swigCPtr);
    // Returns a fresh owning Document wrapper on each call, or null for a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new Document(cPtr, true);
  }

  public void SetOwner(Document val) {
    // A null Document is passed as a zero pointer.
    AnyCADPINVOKE.ElementTable_SetOwner(swigCPtr, Document.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Element FindElement(ObjectId id) {
    IntPtr cPtr = AnyCADPINVOKE.ElementTable_FindElement(swigCPtr, ObjectId.getCPtr(id));
    // A zero pointer from the native lookup yields null rather than an exception.
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ObjectIdSet GetIds() {
    // The result is wrapped without a zero check, so it is never null.
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.ElementTable_GetIds(swigCPtr), true);
    return ret;
  }

  public virtual uint GetSize() {
    uint ret = AnyCADPINVOKE.ElementTable_GetSize(swigCPtr);
    return ret;
  }

  public virtual Element FindByName(string name) {
    IntPtr cPtr = AnyCADPINVOKE.ElementTable_FindByName(swigCPtr, name);
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string MakeUniqueName(string name) {
    // Returns the name as a string, whereas Element.MakeUniqueName returns nothing.
    string ret = AnyCADPINVOKE.ElementTable_MakeUniqueName(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint CountName(string name) {
    uint ret = AnyCADPINVOKE.ElementTable_CountName(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Component FindComponent(ObjectId entityId) {
    IntPtr cPtr = AnyCADPINVOKE.ElementTable_FindComponent__SWIG_0(swigCPtr, ObjectId.getCPtr(entityId));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Component FindComponent(ObjectId entityId, string name) {
    // Adds a name argument to the id lookup. Both overloads yield null when the native call
    // returns a zero pointer.
    IntPtr cPtr = AnyCADPINVOKE.ElementTable_FindComponent__SWIG_1(swigCPtr, ObjectId.getCPtr(entityId), name);
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ObjectIdSet FindComponents(ObjectId entityId) {
    // Returns a set of ids rather than Component wrappers, and like GetIds it is never null.
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.ElementTable_FindComponents(swigCPtr, ObjectId.getCPtr(entityId)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
