/*
 * Lets managed subclasses receive native pick callbacks. The parameterless constructor creates a
 * native listener, then connects delegates only for those of the five virtual hooks the runtime
 * type overrides. When native code fires a hook, the matching SwigDirectorMethod turns the raw
 * pointer into a wrapper (or null) and calls the virtual method. That call dispatches to the
 * override. A managed call to a hook picks its native entry point by the same override test.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class PickListener : global::System.IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; it is cleared before the delete so Dispose deletes at most
  /// once.
  /// </summary>
  internal bool swigCMemOwnBase;
  /// <summary>
  /// These fields stay null for hooks that are not overridden. Holding the other delegates in
  /// fields keeps them from being garbage collected while native code still holds them.
  /// </summary>
  private SwigDelegatePickListener_0 swigDelegate0;
  private SwigDelegatePickListener_1 swigDelegate1;
  private SwigDelegatePickListener_2 swigDelegate2;
  private SwigDelegatePickListener_3 swigDelegate3;
  private SwigDelegatePickListener_4 swigDelegate4;

  /// <summary>
  /// Wraps an existing pointer without connecting any callbacks; only the parameterless constructor
  /// calls SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PickListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PickListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickListener() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_PickListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native listener must exist first, because SwigDirectorConnect passes its handle along with
  /// the delegates.
  /// </summary>
  public PickListener() : this(AnyCADPINVOKE.new_PickListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// With an override in place, this body is reached only through base.BeforeSelect. The explicit
  /// entry then runs the native default instead of dispatching back into the override, which would
  /// recurse. Without an override the ordinary native call is used. The other hooks follow the same
  /// pattern.
  /// </summary>
  public virtual bool BeforeSelect(PickedResult item) {
    bool ret = (SwigDerivedClassHasMethod("BeforeSelect", swigMethodTypes0)) ? AnyCADPINVOKE.PickListener_BeforeSelectSwigExplicitPickListener(swigCPtr, PickedResult.getCPtr(item)) : AnyCADPINVOKE.PickListener_BeforeSelect(swigCPtr, PickedResult.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AfterSelect(PickedResult item) {
    if (SwigDerivedClassHasMethod("AfterSelect", swigMethodTypes1)) AnyCADPINVOKE.PickListener_AfterSelectSwigExplicitPickListener(swigCPtr, PickedResult.getCPtr(item)); else AnyCADPINVOKE.PickListener_AfterSelect(swigCPtr, PickedResult.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void HilightFilter(PickCaster caster) {
    if (SwigDerivedClassHasMethod("HilightFilter", swigMethodTypes2)) AnyCADPINVOKE.PickListener_HilightFilterSwigExplicitPickListener(swigCPtr, PickCaster.getCPtr(caster)); else AnyCADPINVOKE.PickListener_HilightFilter(swigCPtr, PickCaster.getCPtr(caster));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool BeforeHilight(PickedResult item) {
    bool ret = (SwigDerivedClassHasMethod("BeforeHilight", swigMethodTypes3)) ? AnyCADPINVOKE.PickListener_BeforeHilightSwigExplicitPickListener(swigCPtr, PickedResult.getCPtr(item)) : AnyCADPINVOKE.PickListener_BeforeHilight(swigCPtr, PickedResult.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AfterHilight(PickedResult item) {
    if (SwigDerivedClassHasMethod("AfterHilight", swigMethodTypes4)) AnyCADPINVOKE.PickListener_AfterHilightSwigExplicitPickListener(swigCPtr, PickedResult.getCPtr(item)); else AnyCADPINVOKE.PickListener_AfterHilight(swigCPtr, PickedResult.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// For a plain PickListener every test is false, so all five slots are registered as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("BeforeSelect", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePickListener_0(SwigDirectorMethodBeforeSelect);
    if (SwigDerivedClassHasMethod("AfterSelect", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePickListener_1(SwigDirectorMethodAfterSelect);
    if (SwigDerivedClassHasMethod("HilightFilter", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePickListener_2(SwigDirectorMethodHilightFilter);
    if (SwigDerivedClassHasMethod("BeforeHilight", swigMethodTypes3))
      swigDelegate3 = new SwigDelegatePickListener_3(SwigDirectorMethodBeforeHilight);
    if (SwigDerivedClassHasMethod("AfterHilight", swigMethodTypes4))
      swigDelegate4 = new SwigDelegatePickListener_4(SwigDirectorMethodAfterHilight);
    AnyCADPINVOKE.PickListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, public or not, and
  /// reports whether its declaring type is a strict subclass of PickListener. Example: for a
  /// subclass overriding only AfterSelect, the AfterSelect lookup returns the subclass method,
  /// giving true. BeforeSelect resolves to PickListener itself, and IsSubclassOf returns false for
  /// a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(PickListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the result is wrapped with ownership true before the
  /// virtual hook runs.
  /// </summary>
  private bool SwigDirectorMethodBeforeSelect(IntPtr item) {
    return BeforeSelect((item == IntPtr.Zero) ? null : new PickedResult(item, true));
  }

  private void SwigDirectorMethodAfterSelect(IntPtr item) {
      AfterSelect((item == IntPtr.Zero) ? null : new PickedResult(item, true));
  }

  private void SwigDirectorMethodHilightFilter(IntPtr caster) {
      // Unlike the result callbacks, this wraps the caster without ownership, so disposing it in
      // an override does not delete the native caster.
      HilightFilter((caster == IntPtr.Zero) ? null : new PickCaster(caster, false));
  }

  private bool SwigDirectorMethodBeforeHilight(IntPtr item) {
    return BeforeHilight((item == IntPtr.Zero) ? null : new PickedResult(item, true));
  }

  private void SwigDirectorMethodAfterHilight(IntPtr item) {
      AfterHilight((item == IntPtr.Zero) ? null : new PickedResult(item, true));
  }

  /// <summary>
  /// Static initializers run before the first instance is built, so these type arrays are ready
  /// when the constructor calls SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(PickedResult) };
  /// <summary>
  /// The delegates mirror the hooks but take raw pointers; the bool ones return the hook's result
  /// to the native caller.
  /// </summary>
  internal delegate bool SwigDelegatePickListener_0(IntPtr item);
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(PickedResult) };
  internal delegate void SwigDelegatePickListener_1(IntPtr item);
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(PickCaster) };
  internal delegate void SwigDelegatePickListener_2(IntPtr caster);
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(PickedResult) };
  internal delegate bool SwigDelegatePickListener_3(IntPtr item);
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(PickedResult) };
  internal delegate void SwigDelegatePickListener_4(IntPtr item);
}

}
