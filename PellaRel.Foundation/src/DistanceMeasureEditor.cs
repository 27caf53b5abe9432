/*
 * Wraps a native distance-measuring editor so managed code can call it and, by subclassing,
 * override its virtual methods. The constructor chain gives the base wrapper an upcast pointer,
 * while this class keeps its own handle and ownership flag, which Dispose uses to delete the
 * native object at most once. The parameterless constructor creates the native object and then
 * calls SwigDirectorConnect. That method uses reflection to find which virtual methods a subclass
 * overrides and registers a delegate for each, so native calls to those methods re-enter C#.
 * Start, OnMouseDown and Apply use the same reflection check to pick between an explicit native
 * entry point and the dispatching one, and every native call is followed by a check that rethrows
 * any exception the native side left pending.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class DistanceMeasureEditor : StackEditor {

  public enum EnumStepIndex {
    None = 0,
    Start = 1,
    End = 2,
  }

  /// <summary>
  /// Callback signatures the native side invokes. The number in each name is a slot index shared
  /// with the matching swigMethodTypes array, the delegate field and the position in the
  /// director_connect argument list. Native objects arrive as raw IntPtr values and are wrapped by
  /// the SwigDirectorMethod handlers further down.
  /// </summary>
  internal delegate int SwigDelegateDistanceMeasureEditor_0(IntPtr ctx);
  internal delegate void SwigDelegateDistanceMeasureEditor_1(IntPtr ctx);
  internal delegate void SwigDelegateDistanceMeasureEditor_2(IntPtr ctx);
  internal delegate bool SwigDelegateDistanceMeasureEditor_3(IntPtr ctx);
  internal delegate int SwigDelegateDistanceMeasureEditor_4(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateDistanceMeasureEditor_5(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateDistanceMeasureEditor_6(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateDistanceMeasureEditor_7(IntPtr ctx, IntPtr evt, int delta);
  internal delegate int SwigDelegateDistanceMeasureEditor_8(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateDistanceMeasureEditor_9(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateDistanceMeasureEditor_10(IntPtr ctx, IntPtr input);
  internal delegate int SwigDelegateDistanceMeasureEditor_11(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateDistanceMeasureEditor_12(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateDistanceMeasureEditor_13(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateDistanceMeasureEditor_14(IntPtr ctx);
  internal delegate void SwigDelegateDistanceMeasureEditor_15(IntPtr ctx);
  internal delegate void SwigDelegateDistanceMeasureEditor_16(IntPtr ctx, IntPtr args);
  internal delegate void SwigDelegateDistanceMeasureEditor_17(IntPtr ctx, string propertyName);
  internal delegate void SwigDelegateDistanceMeasureEditor_18(IntPtr ctx);
  internal delegate void SwigDelegateDistanceMeasureEditor_19(IntPtr ctx);

  /// <summary>
  /// Handle to the native object typed as this class, separate from the upcast pointer held by the
  /// base wrapper; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete its native object; it is reset to false before the delete,
  /// so a second Dispose cannot delete again.
  /// </summary>
  private bool swigCMemOwnDerived;
  /// <summary>
  /// These fields keep the delegates referenced for the object's lifetime, because the native side
  /// holds only function pointers to them. A delegate kept only in a local could be garbage
  /// collected while native code can still call it. Fields for methods the subclass does not
  /// override stay null.
  /// </summary>
  private SwigDelegateDistanceMeasureEditor_0 swigDelegate0;
  private SwigDelegateDistanceMeasureEditor_1 swigDelegate1;
  private SwigDelegateDistanceMeasureEditor_2 swigDelegate2;
  private SwigDelegateDistanceMeasureEditor_3 swigDelegate3;
  private SwigDelegateDistanceMeasureEditor_4 swigDelegate4;
  private SwigDelegateDistanceMeasureEditor_5 swigDelegate5;
  private SwigDelegateDistanceMeasureEditor_6 swigDelegate6;
  private SwigDelegateDistanceMeasureEditor_7 swigDelegate7;
  private SwigDelegateDistanceMeasureEditor_8 swigDelegate8;
  private SwigDelegateDistanceMeasureEditor_9 swigDelegate9;
  private SwigDelegateDistanceMeasureEditor_10 swigDelegate10;
  private SwigDelegateDistanceMeasureEditor_11 swigDelegate11;
  private SwigDelegateDistanceMeasureEditor_12 swigDelegate12;
  private SwigDelegateDistanceMeasureEditor_13 swigDelegate13;
  private SwigDelegateDistanceMeasureEditor_14 swigDelegate14;
  private SwigDelegateDistanceMeasureEditor_15 swigDelegate15;
  private SwigDelegateDistanceMeasureEditor_16 swigDelegate16;
  private SwigDelegateDistanceMeasureEditor_17 swigDelegate17;
  private SwigDelegateDistanceMeasureEditor_18 swigDelegate18;
  private SwigDelegateDistanceMeasureEditor_19 swigDelegate19;

  /// <summary>
  /// Exact parameter lists for the reflection lookup of each overridable method, indexed like the
  /// delegates. Slots 17 and 18 both name NotifyParamsChanged and differ only by these types, with
  /// and without the string.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ViewContext), typeof(InputEvent), typeof(int) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(ViewContext), typeof(ParameterDict) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(ViewContext), typeof(DocumentEventArgs) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(ViewContext), typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(ViewContext) };

  /// <summary>
  /// The base wrapper receives the pointer converted to its own type and is always told it owns it;
  /// cMemoryOwn only controls whether this class deletes its own pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public DistanceMeasureEditor(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.DistanceMeasureEditor_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed to native calls as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DistanceMeasureEditor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes concurrent calls. After the first call the handle is zero, so later calls
  /// skip the native delete and only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_DistanceMeasureEditor(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so any later native
        // call from it passes a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owning wrapper over a newly created native object. SwigDirectorConnect has to run after
  /// construction because it registers the callbacks on swigCPtr.
  /// </summary>
  public DistanceMeasureEditor() : this(AnyCADPINVOKE.new_DistanceMeasureEditor(), true) {
    SwigDirectorConnect();
  }

  public MeasureDistanceNode GetNode() {
    IntPtr cPtr = AnyCADPINVOKE.DistanceMeasureEditor_GetNode(swigCPtr);
    // A zero pointer becomes null; otherwise the new wrapper is created with ownership true, so
    // its own Dispose releases its native side.
    MeasureDistanceNode ret = (cPtr == IntPtr.Zero) ? null : new MeasureDistanceNode(cPtr, true);
    // The pending-exception check runs after ret is built, so a native error still surfaces as a
    // managed exception instead of a returned node.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override EnumEditorCode Start(ViewContext ctx) {
    // When a subclass overrides Start and calls base.Start, the dispatching native entry would
    // invoke the registered delegate and so reach the override again. The explicit entry runs only
    // the native implementation, which ends that loop. For a plain DistanceMeasureEditor the check
    // is false and the dispatching entry is used.
    int ret = SwigDerivedClassHasMethod("Start", swigMethodTypes0) ? AnyCADPINVOKE.DistanceMeasureEditor_StartSwigExplicitDistanceMeasureEditor(swigCPtr, ViewContext.getCPtr(ctx)) : AnyCADPINVOKE.DistanceMeasureEditor_Start(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // The native int maps directly onto the EnumEditorCode values.
    return (EnumEditorCode)ret;
  }

  public override EnumEditorCode OnMouseDown(ViewContext ctx, InputEvent evt) {
    // Same selection as in Start, keyed on the two-parameter signature in swigMethodTypes4.
    int ret = SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4) ? AnyCADPINVOKE.DistanceMeasureEditor_OnMouseDownSwigExplicitDistanceMeasureEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.DistanceMeasureEditor_OnMouseDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  /// <summary>
  /// Declared virtual here, unlike the overrides above. It is director slot 19 and follows the same
  /// explicit-or-dispatching choice.
  /// </summary>
  public virtual void Apply(ViewContext ctx) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes19))
      AnyCADPINVOKE.DistanceMeasureEditor_ApplySwigExplicitDistanceMeasureEditor(swigCPtr, ViewContext.getCPtr(ctx));
    else AnyCADPINVOKE.DistanceMeasureEditor_Apply(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs once, from the parameterless constructor. Only overridden methods get a delegate, and the
  /// others go to native code as null. The argument order in the final call must follow slot
  /// numbers 0 to 19.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDistanceMeasureEditor_0(SwigDirectorMethodStart);
    if (SwigDerivedClassHasMethod("Finish", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDistanceMeasureEditor_1(SwigDirectorMethodFinish);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDistanceMeasureEditor_2(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Commit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDistanceMeasureEditor_3(SwigDirectorMethodCommit);
    if (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDistanceMeasureEditor_4(SwigDirectorMethodOnMouseDown);
    if (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDistanceMeasureEditor_5(SwigDirectorMethodOnMouseUp);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDistanceMeasureEditor_6(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDistanceMeasureEditor_7(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDistanceMeasureEditor_8(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDistanceMeasureEditor_9(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDistanceMeasureEditor_10(SwigDirectorMethodOnInput);
    if (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDistanceMeasureEditor_11(SwigDirectorMethodOnMultiTouch);
    if (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDistanceMeasureEditor_12(SwigDirectorMethodOnBeginMultiTouch);
    if (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDistanceMeasureEditor_13(SwigDirectorMethodOnEndMultiTouch);
    if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDistanceMeasureEditor_14(SwigDirectorMethodBeforeRendering);
    if (SwigDerivedClassHasMethod("AfterRendering", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDistanceMeasureEditor_15(SwigDirectorMethodAfterRendering);
    if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDistanceMeasureEditor_16(SwigDirectorMethodOnDocumentChanged);
    // Each NotifyParamsChanged overload is checked separately, so a subclass that overrides only
    // one of them gets only that slot connected.
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDistanceMeasureEditor_17(SwigDirectorMethodNotifyParamsChanged__SWIG_0);
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDistanceMeasureEditor_18(SwigDirectorMethodNotifyParamsChanged__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDistanceMeasureEditor_19(SwigDirectorMethodApply);
    AnyCADPINVOKE.DistanceMeasureEditor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly these parameter types, public or not. It
  /// returns true only when the most derived declaration is in a strict subclass. For class M :
  /// DistanceMeasureEditor overriding OnMouseDown, DeclaringType is M, giving true. On a plain
  /// DistanceMeasureEditor, Start is declared by DistanceMeasureEditor itself, and IsSubclassOf
  /// returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(DistanceMeasureEditor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each handler wraps the incoming native pointers with ownership false, so disposing those
  /// wrappers never deletes objects the native caller still holds. A zero context becomes null. The
  /// virtual call then reaches the subclass override.
  /// </summary>
  private int SwigDirectorMethodStart(IntPtr ctx) {
    return (int)Start((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodFinish(IntPtr ctx) {
    Finish((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodReset(IntPtr ctx) {
    Reset((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  private bool SwigDirectorMethodCommit(IntPtr ctx) {
    return Commit((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  private int SwigDirectorMethodOnMouseDown(IntPtr ctx, IntPtr evt) {
    // Unlike the context, the event pointer is wrapped without a zero check, so the override
    // always receives an InputEvent object.
    return (int)OnMouseDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseUp(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseMove(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseMove((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseWheel(IntPtr ctx, IntPtr evt, int delta) {
    // The wheel delta passes through unchanged as a plain int.
    return (int)OnMouseWheel((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false), delta);
  }

  private int SwigDirectorMethodOnKeyDown(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnInput(IntPtr ctx, IntPtr input) {
    // The parameter dictionary is the only argument wrapped with ownership true, so this managed
    // wrapper takes responsibility for deleting it. A zero pointer becomes null.
    return (int)OnInput((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), (input == IntPtr.Zero) ? null : new ParameterDict(input, true));
  }

  private int SwigDirectorMethodOnMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private int SwigDirectorMethodOnBeginMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnBeginMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private int SwigDirectorMethodOnEndMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnEndMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private void SwigDirectorMethodBeforeRendering(IntPtr ctx) {
    BeforeRendering((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodAfterRendering(IntPtr ctx) {
    AfterRendering((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodOnDocumentChanged(IntPtr ctx, IntPtr args) {
    OnDocumentChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new DocumentEventArgs(args, false));
  }

  private void SwigDirectorMethodNotifyParamsChanged__SWIG_0(IntPtr ctx, string propertyName) {
    NotifyParamsChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), propertyName);
  }

  /// <summary>
  /// This overload has no property name and calls the single-argument NotifyParamsChanged.
  /// </summary>
  private void SwigDirectorMethodNotifyParamsChanged__SWIG_1(IntPtr ctx) {
    NotifyParamsChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodApply(IntPtr ctx) {
    // The virtual call reaches the subclass override; if that override calls base.Apply, it takes
    // the explicit native path chosen in Apply.
    Apply((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }
}

}
