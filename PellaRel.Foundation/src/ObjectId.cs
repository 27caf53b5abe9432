/*
 * Managed wrapper over a native object id that carries a 64-bit integer. Each instance holds a
 * handle plus a flag saying whether it owns the native memory. Equality, hashing, ordering and
 * ToString all read the integer through GetInteger, so two wrappers are equal exactly when their
 * values match. Dispose or the finalizer deletes the native object only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation
{

public class ObjectId : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;


/// <summary>
/// 返回一个64位整数标识
/// </summary>
public ulong Value
{
    get { return GetInteger(); }
    set { SetInteger(value); }
}
    /// <summary>
    /// get a hash code for this object, we override this function for ObjectId
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode()
    {
       // Hashing the integer keeps it consistent with Equals, so wrappers with value 42 land in
       // the same dictionary bucket.
       return GetInteger().GetHashCode();
    }
    /// <summary>
    /// compare this object to another object, we override this function for ObjectId
    /// </summary>
    /// <returns></returns>
    public override bool Equals(object obj)
    {
        ObjectId a = obj as ObjectId;
        return a != null && GetInteger() == a.GetInteger();
    }

    public override string ToString()
    {
        return GetInteger().ToString();
    }

    public static bool operator < (ObjectId a, ObjectId v)
    {
        // With no == overload this is a reference null check, and a null right operand makes both
        // < and > false.
        if (v == null)
        {
            return false;
        }
        return a.GetInteger() < v.GetInteger();
    }
    public static bool operator > (ObjectId a, ObjectId v)
    {
        if (v == null)
        {
            return false;
        }
        return a.GetInteger() > v.GetInteger();
    }

    public ObjectId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a native
    // call uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObjectId obj) {
    // A null id becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObjectId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The handle is cleared after deletion, so any later Dispose call finds IntPtr.Zero and does
    // nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ObjectId() : this(AnyCADPINVOKE.new_ObjectId__SWIG_0(), true) {
  }

  public ObjectId(string value) : this(AnyCADPINVOKE.new_ObjectId__SWIG_1(value), true) {
    // Errors raised on the native side while parsing the string are rethrown here as managed
    // exceptions.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectId(ulong val) : this(AnyCADPINVOKE.new_ObjectId__SWIG_2(val), true) {
  }

  public static ObjectId InvalidId {
    get {
      IntPtr cPtr = AnyCADPINVOKE.ObjectId_InvalidId_get();
      // The shared invalid id is wrapped without ownership, so disposing the wrapper never deletes
      // it.
      ObjectId ret = (cPtr == IntPtr.Zero) ? null : new ObjectId(cPtr, false);
      return ret;
    } 
  }

  public ulong GetInteger() {
    return AnyCADPINVOKE.ObjectId_GetInteger(swigCPtr);
  }

  public void SetInteger(ulong val) {
    AnyCADPINVOKE.ObjectId_SetInteger(swigCPtr, val);
  }

  public static ObjectId NewId() {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ObjectId_NewId(), true);
    return ret;
  }

  public bool IsEqual(ObjectId id) {
    // Passing null sends a zero handle, and any pending native exception is rethrown before the
    // result is returned.
    bool ret = AnyCADPINVOKE.ObjectId_IsEqual(swigCPtr, ObjectId.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = AnyCADPINVOKE.ObjectId_IsValid(swigCPtr);
    return ret;
  }

  public bool IsInvalid() {
    bool ret = AnyCADPINVOKE.ObjectId_IsInvalid(swigCPtr);
    return ret;
  }

  public string toString() {
    string ret = AnyCADPINVOKE.ObjectId_toString(swigCPtr);
    return ret;
  }

}

}
