/*
 * Wraps a native frame editor so managed code can drive it and subclass it. Construction creates
 * the native object, then registers one callback per overridable member, but only for members that
 * a subclass actually overrides; reflection detects these by comparing declaring types. Native
 * code calls back through those stored delegates into private bridge methods, which wrap the raw
 * pointers and invoke the virtual members. Managed calls to the same members go the other way,
 * choosing between an explicit native entry point and the ordinary one by the same reflection
 * test. After each native call, a pending-exception check rethrows native errors as managed
 * exceptions.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class FrameEditor : Editor {
  /// <summary>
  /// Native pointer for this derived level, kept separate from the base class's handle. HandleRef
  /// ties it to this wrapper, so the wrapper is not collected while a native call using it is still
  /// running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native FrameEditor on disposal; false for pointers it
  /// only borrows.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(FrameEditor obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native functions
    // without their own check.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both deleting the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The ownership flag is cleared before deleting and the handle is zeroed afterwards, so
          // a second Dispose does nothing at this level.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_FrameEditor(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level owned anything, so the base class still releases its own
      // handle.
      base.Dispose(disposing);
    }
  }
  /* end of Dispose */

  internal delegate int SwigDelegateFrameEditor_0(IntPtr ctx);
  /// <summary>
  /// Each delegate type matches one native callback slot. The numeric suffix is the slot position
  /// in the director connect call, and the same number indexes the delegate field and the
  /// parameter-type array used to detect overrides.
  /// </summary>
  internal delegate void SwigDelegateFrameEditor_1(IntPtr ctx);
  internal delegate void SwigDelegateFrameEditor_2(IntPtr ctx);
  internal delegate bool SwigDelegateFrameEditor_3(IntPtr ctx);
  internal delegate int SwigDelegateFrameEditor_4(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateFrameEditor_5(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateFrameEditor_6(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateFrameEditor_7(IntPtr ctx, IntPtr evt, int delta);
  internal delegate int SwigDelegateFrameEditor_8(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateFrameEditor_9(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateFrameEditor_10(IntPtr ctx, IntPtr input);
  internal delegate int SwigDelegateFrameEditor_11(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateFrameEditor_12(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateFrameEditor_13(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateFrameEditor_14(IntPtr ctx);
  internal delegate void SwigDelegateFrameEditor_15(IntPtr ctx);
  internal delegate void SwigDelegateFrameEditor_16(IntPtr ctx, IntPtr args);
  /// <summary>
  /// The property name crosses as a marshaled string rather than as a pointer.
  /// </summary>
  internal delegate void SwigDelegateFrameEditor_17(IntPtr ctx, string propertyName);
  internal delegate void SwigDelegateFrameEditor_18(IntPtr ctx);
  internal delegate bool SwigDelegateFrameEditor_19(IntPtr ctx, IntPtr trf);
  internal delegate bool SwigDelegateFrameEditor_20(IntPtr ctx, IntPtr trf);

  /// <summary>
  /// These delegates are held in fields so that each callback stays reachable as long as this
  /// object lives. Native code holds only a function pointer, which does not keep the delegate from
  /// being collected.
  /// </summary>
  private SwigDelegateFrameEditor_0 swigDelegate0;
  private SwigDelegateFrameEditor_1 swigDelegate1;
  private SwigDelegateFrameEditor_2 swigDelegate2;
  private SwigDelegateFrameEditor_3 swigDelegate3;
  private SwigDelegateFrameEditor_4 swigDelegate4;
  private SwigDelegateFrameEditor_5 swigDelegate5;
  private SwigDelegateFrameEditor_6 swigDelegate6;
  private SwigDelegateFrameEditor_7 swigDelegate7;
  private SwigDelegateFrameEditor_8 swigDelegate8;
  private SwigDelegateFrameEditor_9 swigDelegate9;
  private SwigDelegateFrameEditor_10 swigDelegate10;
  private SwigDelegateFrameEditor_11 swigDelegate11;
  private SwigDelegateFrameEditor_12 swigDelegate12;
  private SwigDelegateFrameEditor_13 swigDelegate13;
  private SwigDelegateFrameEditor_14 swigDelegate14;
  private SwigDelegateFrameEditor_15 swigDelegate15;
  private SwigDelegateFrameEditor_16 swigDelegate16;
  private SwigDelegateFrameEditor_17 swigDelegate17;
  private SwigDelegateFrameEditor_18 swigDelegate18;
  private SwigDelegateFrameEditor_19 swigDelegate19;
  private SwigDelegateFrameEditor_20 swigDelegate20;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FrameEditor(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.FrameEditor_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public FrameEditor(FrameWidget widget, string name) 
      : this(AnyCADPINVOKE.new_FrameEditor(FrameWidget.getCPtr(widget), name), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // Callback registration uses GetType(), so it sees the final subclass even though it runs
    // inside this constructor.
    SwigDirectorConnect();
  }

  public FrameWidget GetWidget() {
    IntPtr cPtr = AnyCADPINVOKE.FrameEditor_GetWidget(swigCPtr);
    // A zero pointer becomes null; otherwise the returned wrapper is created as owner of its
    // native handle.
    FrameWidget ret = (cPtr == IntPtr.Zero) ? null : new FrameWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override EnumEditorCode Start(ViewContext ctx) {
    // When a subclass overrides Start, the explicit native entry is called. A subclass that calls
    // base.Start then reaches the native FrameEditor behaviour instead of being routed through the
    // callback back into its own override. Without an override, the ordinary native call is used.
    int ret = (SwigDerivedClassHasMethod("Start", swigMethodTypes0) ? AnyCADPINVOKE.FrameEditor_StartSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx)) : AnyCADPINVOKE.FrameEditor_Start(swigCPtr, ViewContext.getCPtr(ctx)));
    // Errors raised during the native call are held as pending and rethrown here, before the
    // integer result is cast.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast straight to EnumEditorCode with no range check, so an unknown
    // code passes through as an undefined enum value.
    return (EnumEditorCode)ret;
  }

  public override void BeforeRendering(ViewContext ctx) {
    // Uses the same dispatch rule as Start, keyed on the single-ViewContext signature in
    // swigMethodTypes14.
    if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14)) AnyCADPINVOKE.FrameEditor_BeforeRenderingSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx)); else AnyCADPINVOKE.FrameEditor_BeforeRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override EnumEditorCode OnMouseDown(ViewContext ctx, InputEvent evt) {
    // OnMouseDown, OnMouseUp and OnMouseMove follow the Start pattern with an InputEvent pointer
    // added. Each looks up its override with its own two-parameter type array.
    int ret = (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4) ? AnyCADPINVOKE.FrameEditor_OnMouseDownSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.FrameEditor_OnMouseDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public override EnumEditorCode OnMouseUp(ViewContext ctx, InputEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5) ? AnyCADPINVOKE.FrameEditor_OnMouseUpSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.FrameEditor_OnMouseUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public override EnumEditorCode OnMouseMove(ViewContext ctx, InputEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6) ? AnyCADPINVOKE.FrameEditor_OnMouseMoveSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.FrameEditor_OnMouseMove(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public override EnumEditorCode OnInput(ViewContext ctx, ParameterDict input) {
    // The ParameterDict crosses only as a pointer; a null dictionary maps to a zero pointer
    // through getCPtr.
    int ret = (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10) ? AnyCADPINVOKE.FrameEditor_OnInputSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(input)) : AnyCADPINVOKE.FrameEditor_OnInput(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(input)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  /// <summary>
  /// Calls the explicit FrameEditor version when a subclass overrides this. A subclass that
  /// overrides this and calls base reaches the native implementation directly.
  /// </summary>
  public virtual bool PreviewTransform(ViewContext ctx, Matrix4 trf) {
    bool ret = (SwigDerivedClassHasMethod("PreviewTransform", swigMethodTypes19) ? AnyCADPINVOKE.FrameEditor_PreviewTransformSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf)) : AnyCADPINVOKE.FrameEditor_PreviewTransform(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-ordinary dispatch as PreviewTransform, keyed on
  /// swigMethodTypes20, and returns the native boolean as is.
  /// </summary>
  public virtual bool ApplyTransform(ViewContext ctx, Matrix4 trf) {
    bool ret = (SwigDerivedClassHasMethod("ApplyTransform", swigMethodTypes20) ? AnyCADPINVOKE.FrameEditor_ApplyTransformSwigExplicitFrameEditor(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf)) : AnyCADPINVOKE.FrameEditor_ApplyTransform(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is built only for members that the runtime type overrides below FrameEditor; the
    // others stay null. For example, a subclass overriding only OnMouseMove and ApplyTransform
    // gets swigDelegate6 and swigDelegate20 set, and every other slot is passed as null.
    if (SwigDerivedClassHasMethod("Start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateFrameEditor_0(SwigDirectorMethodStart);
    if (SwigDerivedClassHasMethod("Finish", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateFrameEditor_1(SwigDirectorMethodFinish);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateFrameEditor_2(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Commit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateFrameEditor_3(SwigDirectorMethodCommit);
    if (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateFrameEditor_4(SwigDirectorMethodOnMouseDown);
    if (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateFrameEditor_5(SwigDirectorMethodOnMouseUp);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateFrameEditor_6(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateFrameEditor_7(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateFrameEditor_8(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateFrameEditor_9(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateFrameEditor_10(SwigDirectorMethodOnInput);
    if (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateFrameEditor_11(SwigDirectorMethodOnMultiTouch);
    if (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateFrameEditor_12(SwigDirectorMethodOnBeginMultiTouch);
    if (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateFrameEditor_13(SwigDirectorMethodOnEndMultiTouch);
    if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateFrameEditor_14(SwigDirectorMethodBeforeRendering);
    if (SwigDerivedClassHasMethod("AfterRendering", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateFrameEditor_15(SwigDirectorMethodAfterRendering);
    if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateFrameEditor_16(SwigDirectorMethodOnDocumentChanged);
    // NotifyParamsChanged has two overloads, told apart by type arrays 17 and 18, so each is
    // detected and bridged on its own.
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateFrameEditor_17(SwigDirectorMethodNotifyParamsChanged__SWIG_0);
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateFrameEditor_18(SwigDirectorMethodNotifyParamsChanged__SWIG_1);
    if (SwigDerivedClassHasMethod("PreviewTransform", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateFrameEditor_19(SwigDirectorMethodPreviewTransform);
    if (SwigDerivedClassHasMethod("ApplyTransform", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateFrameEditor_20(SwigDirectorMethodApplyTransform);
    // The argument order must match slot numbers 0 to 20; swapping two delegates would route
    // native callbacks to the wrong managed method.
    AnyCADPINVOKE.FrameEditor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the exact overload by parameter types on the runtime type, including non-public
    // instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared on FrameEditor itself or on one of its bases
    // yields false. With a subclass MyEditor overriding Start, DeclaringType is MyEditor and the
    // result is true; without that override, DeclaringType is FrameEditor and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(FrameEditor));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethodStart(IntPtr ctx) {
    // Bridge methods run when native code calls back. A zero context becomes null; otherwise the
    // ViewContext wrapper is created without ownership, so disposing it leaves the native context
    // alone. The virtual call reaches any subclass override, and its enum result goes back as an
    // int.
    return (int)Start(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodFinish(IntPtr ctx) {
    Finish(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodReset(IntPtr ctx) {
    Reset(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false));
  }

  private bool SwigDirectorMethodCommit(IntPtr ctx) {
    return Commit(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false));
  }

  private int SwigDirectorMethodOnMouseDown(IntPtr ctx, IntPtr evt) {
    // InputEvent is wrapped without a zero check, so a zero pointer arrives as a non-null wrapper
    // around a zero handle.
    return (int)OnMouseDown(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseUp(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseUp(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseMove(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseMove(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseWheel(IntPtr ctx, IntPtr evt, int delta) {
    // The wheel delta is passed through unchanged.
    return (int)OnMouseWheel(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new InputEvent(evt, false), delta);
  }

  private int SwigDirectorMethodOnKeyDown(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyDown(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyUp(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnInput(IntPtr ctx, IntPtr input) {
    // Unlike the other bridged arguments, the ParameterDict wrapper is created with ownership
    // true. A zero pointer becomes null.
    return (int)OnInput(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), input == IntPtr.Zero ? null : new ParameterDict(input, true));
  }

  private int SwigDirectorMethodOnMultiTouch(IntPtr ctx, IntPtr evt) {
    // MultiTouchEvent arguments are wrapped like InputEvent: without ownership and without a zero
    // check.
    return (int)OnMultiTouch(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private int SwigDirectorMethodOnBeginMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnBeginMultiTouch(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private int SwigDirectorMethodOnEndMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnEndMultiTouch(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private void SwigDirectorMethodBeforeRendering(IntPtr ctx) {
    BeforeRendering(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodAfterRendering(IntPtr ctx) {
    AfterRendering(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false));
  }

  private void SwigDirectorMethodOnDocumentChanged(IntPtr ctx, IntPtr args) {
    // DocumentEventArgs is wrapped the same way, non-owning and without a zero check.
    OnDocumentChanged(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new DocumentEventArgs(args, false));
  }

  private void SwigDirectorMethodNotifyParamsChanged__SWIG_0(IntPtr ctx, string propertyName) {
    // Calls the two-argument overload, passing the string on as received.
    NotifyParamsChanged(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), propertyName);
  }

  private void SwigDirectorMethodNotifyParamsChanged__SWIG_1(IntPtr ctx) {
    // Calls the overload that takes only the context.
    NotifyParamsChanged(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false));
  }

  private bool SwigDirectorMethodPreviewTransform(IntPtr ctx, IntPtr trf) {
    // The transform matrix is wrapped without ownership, and the override's boolean is handed back
    // to native code.
    return PreviewTransform(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new Matrix4(trf, false));
  }

  private bool SwigDirectorMethodApplyTransform(IntPtr ctx, IntPtr trf) {
    return ApplyTransform(ctx == IntPtr.Zero ? null : new ViewContext(ctx, false), new Matrix4(trf, false));
  }

  /// <summary>
  /// Parameter lists for the exact overload lookup in SwigDerivedClassHasMethod. Array N pairs with
  /// delegate slot N, and each list must match the overridable signature exactly for the lookup to
  /// find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  /// <summary>
  /// The int entry matches the delta parameter of OnMouseWheel.
  /// </summary>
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
  /// <summary>
  /// Arrays 17 and 18 differ only by the string parameter, and that difference separates the two
  /// NotifyParamsChanged overloads.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(ViewContext), typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(ViewContext) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(ViewContext), typeof(Matrix4) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(ViewContext), typeof(Matrix4) };
}

}
