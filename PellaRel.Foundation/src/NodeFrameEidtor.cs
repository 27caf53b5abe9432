/*
 * Wraps a native editor object that links a scene node to a frame widget, forwarding each call
 * through a native interop class and letting managed subclasses override its virtual handlers. The
 * public constructor creates the native object and then registers callbacks, one delegate slot per
 * overridable method, so native code can call back into C# overrides. Each overriding wrapper
 * method chooses a native entry point by using reflection to check whether the runtime type
 * overrides it. Every native call is followed by a check that rethrows any exception the native
 * side left pending. Dispose releases this class's native pointer before handing off to the base
 * class.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class NodeFrameEidtor : FrameEditor {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the upcast pointer held by
  /// the base; zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper must delete the native object; the base is always told it owns its own
  /// pointer, so only this flag carries the caller's ownership choice.
  /// </summary>
  private bool swigCMemOwnDerived;
  /// <summary>
  /// Callback delegates passed to native code in SwigDirectorConnect; holding them in fields keeps
  /// them reachable for the garbage collector while native code may still call them. A slot stays
  /// null when the runtime type does not override the matching method.
  /// </summary>
  private SwigDelegateNodeFrameEidtor_0 swigDelegate0;
  private SwigDelegateNodeFrameEidtor_1 swigDelegate1;
  private SwigDelegateNodeFrameEidtor_2 swigDelegate2;
  private SwigDelegateNodeFrameEidtor_3 swigDelegate3;
  private SwigDelegateNodeFrameEidtor_4 swigDelegate4;
  private SwigDelegateNodeFrameEidtor_5 swigDelegate5;
  private SwigDelegateNodeFrameEidtor_6 swigDelegate6;
  private SwigDelegateNodeFrameEidtor_7 swigDelegate7;
  private SwigDelegateNodeFrameEidtor_8 swigDelegate8;
  private SwigDelegateNodeFrameEidtor_9 swigDelegate9;
  private SwigDelegateNodeFrameEidtor_10 swigDelegate10;
  private SwigDelegateNodeFrameEidtor_11 swigDelegate11;
  private SwigDelegateNodeFrameEidtor_12 swigDelegate12;
  private SwigDelegateNodeFrameEidtor_13 swigDelegate13;
  private SwigDelegateNodeFrameEidtor_14 swigDelegate14;
  private SwigDelegateNodeFrameEidtor_15 swigDelegate15;
  private SwigDelegateNodeFrameEidtor_16 swigDelegate16;
  private SwigDelegateNodeFrameEidtor_17 swigDelegate17;
  private SwigDelegateNodeFrameEidtor_18 swigDelegate18;
  private SwigDelegateNodeFrameEidtor_19 swigDelegate19;
  private SwigDelegateNodeFrameEidtor_20 swigDelegate20;

  /// <summary>
  /// Wraps an existing native pointer: the base gets the pointer converted by the upcast call and
  /// is told it owns it, while this class keeps the original pointer and the caller's ownership
  /// flag for its own delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public NodeFrameEidtor(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.NodeFrameEidtor_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(NodeFrameEidtor obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps a finalizer-driven Dispose and an explicit Dispose from both
    // deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before deleting, so a repeated Dispose finds nothing to delete;
          // the handle is then zeroed whether or not this wrapper owned it.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_NodeFrameEidtor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base always gets to release its own
      // upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed creation throws before any callbacks are registered.
  /// </summary>
  public NodeFrameEidtor(SceneNode pNode, FrameWidget widget, string name) : this(AnyCADPINVOKE.new_NodeFrameEidtor(SceneNode.getCPtr(pNode), FrameWidget.getCPtr(widget), name), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor registers callbacks; wrappers built from an existing pointer through
    // the IntPtr constructor register none.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Forwards to the native editor's widget update; a native error surfaces here as an exception
  /// through the pending-exception check.
  /// </summary>
  public void UpdateWidget() {
    AnyCADPINVOKE.NodeFrameEidtor_UpdateWidget(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When a subclass overrides Start, the explicit entry point runs this class's own native
  /// implementation, so a base.Start call from the override is not dispatched back into it.
  /// Otherwise the ordinary entry point is used. The native int result is cast to EnumEditorCode.
  /// </summary>
  public override EnumEditorCode Start(ViewContext ctx) {
    EnumEditorCode ret = (EnumEditorCode)((SwigDerivedClassHasMethod("Start", swigMethodTypes0)) ? AnyCADPINVOKE.NodeFrameEidtor_StartSwigExplicitNodeFrameEidtor(swigCPtr, ViewContext.getCPtr(ctx)) : AnyCADPINVOKE.NodeFrameEidtor_Start(swigCPtr, ViewContext.getCPtr(ctx)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same entry-point choice as Start, keyed on the OnKeyUp signature in swigMethodTypes9.
  /// </summary>
  public override EnumEditorCode OnKeyUp(ViewContext ctx, InputEvent evt) {
    EnumEditorCode ret = (EnumEditorCode)((SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9)) ? AnyCADPINVOKE.NodeFrameEidtor_OnKeyUpSwigExplicitNodeFrameEidtor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.NodeFrameEidtor_OnKeyUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same scheme keyed on swigMethodTypes20; the bool comes straight from whichever native entry
  /// point ran.
  /// </summary>
  public override bool ApplyTransform(ViewContext ctx, Matrix4 trf) {
    bool ret = (SwigDerivedClassHasMethod("ApplyTransform", swigMethodTypes20)) ? AnyCADPINVOKE.NodeFrameEidtor_ApplyTransformSwigExplicitNodeFrameEidtor(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf)) : AnyCADPINVOKE.NodeFrameEidtor_ApplyTransform(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses slot 19; PreviewTransform and ApplyTransform have identical parameter lists, so only the
  /// method name separates them in the reflection lookup.
  /// </summary>
  public override bool PreviewTransform(ViewContext ctx, Matrix4 trf) {
    bool ret = (SwigDerivedClassHasMethod("PreviewTransform", swigMethodTypes19)) ? AnyCADPINVOKE.NodeFrameEidtor_PreviewTransformSwigExplicitNodeFrameEidtor(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf)) : AnyCADPINVOKE.NodeFrameEidtor_PreviewTransform(swigCPtr, ViewContext.getCPtr(ctx), Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// positionId is passed through unchanged; which values it accepts is decided on the native side.
  /// </summary>
  public void SetWidgetCenter(int positionId) {
    AnyCADPINVOKE.NodeFrameEidtor_SetWidgetCenter(swigCPtr, positionId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides, then passes all 21 slots,
  /// nulls included, to native code in one call. The argument order must match the native connect
  /// function's parameter order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateNodeFrameEidtor_0(SwigDirectorMethodStart);
    if (SwigDerivedClassHasMethod("Finish", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateNodeFrameEidtor_1(SwigDirectorMethodFinish);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateNodeFrameEidtor_2(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Commit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateNodeFrameEidtor_3(SwigDirectorMethodCommit);
    if (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateNodeFrameEidtor_4(SwigDirectorMethodOnMouseDown);
    if (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateNodeFrameEidtor_5(SwigDirectorMethodOnMouseUp);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateNodeFrameEidtor_6(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateNodeFrameEidtor_7(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateNodeFrameEidtor_8(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateNodeFrameEidtor_9(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateNodeFrameEidtor_10(SwigDirectorMethodOnInput);
    if (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateNodeFrameEidtor_11(SwigDirectorMethodOnMultiTouch);
    if (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateNodeFrameEidtor_12(SwigDirectorMethodOnBeginMultiTouch);
    if (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateNodeFrameEidtor_13(SwigDirectorMethodOnEndMultiTouch);
    if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateNodeFrameEidtor_14(SwigDirectorMethodBeforeRendering);
    if (SwigDerivedClassHasMethod("AfterRendering", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateNodeFrameEidtor_15(SwigDirectorMethodAfterRendering);
    if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateNodeFrameEidtor_16(SwigDirectorMethodOnDocumentChanged);
    // NotifyParamsChanged has two overloads, told apart by swigMethodTypes17 (context plus string)
    // and swigMethodTypes18 (context only), so each gets its own slot.
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateNodeFrameEidtor_17(SwigDirectorMethodNotifyParamsChanged__SWIG_0);
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateNodeFrameEidtor_18(SwigDirectorMethodNotifyParamsChanged__SWIG_1);
    if (SwigDerivedClassHasMethod("PreviewTransform", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateNodeFrameEidtor_19(SwigDirectorMethodPreviewTransform);
    if (SwigDerivedClassHasMethod("ApplyTransform", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateNodeFrameEidtor_20(SwigDirectorMethodApplyTransform);
    AnyCADPINVOKE.NodeFrameEidtor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods, and reports whether its declaring type is a strict subclass. For
  /// a plain NodeFrameEidtor, OnKeyUp is declared on NodeFrameEidtor itself, and IsSubclassOf is
  /// false for the same type, so the result is false. For a subclass that overrides OnKeyUp, the
  /// declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(NodeFrameEidtor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point from native code. A zero context becomes null, and any other value becomes a
  /// non-owning wrapper, so the managed side never deletes the context. The enum result goes back
  /// to native code as an int.
  /// </summary>
  private int SwigDirectorMethodStart(IntPtr ctx) {
    return (int)Start((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)));
  }

  /// <summary>
  /// Void callbacks follow the same context mapping and return nothing to native code.
  /// </summary>
  private void SwigDirectorMethodFinish(IntPtr ctx) {
    Finish((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)));
  }

  private void SwigDirectorMethodReset(IntPtr ctx) {
    Reset((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)));
  }

  /// <summary>
  /// The override's bool is returned to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodCommit(IntPtr ctx) {
    return Commit((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)));
  }

  /// <summary>
  /// The event pointer is also wrapped non-owning, so the native event stays under native control.
  /// </summary>
  private int SwigDirectorMethodOnMouseDown(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseDown((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseUp(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseUp((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseMove(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseMove((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new InputEvent(evt, false));
  }

  /// <summary>
  /// delta is passed through as a plain int alongside the wrapped context and event.
  /// </summary>
  private int SwigDirectorMethodOnMouseWheel(IntPtr ctx, IntPtr evt, int delta) {
    return (int)OnMouseWheel((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new InputEvent(evt, false), delta);
  }

  private int SwigDirectorMethodOnKeyDown(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyDown((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyUp((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new InputEvent(evt, false));
  }

  /// <summary>
  /// Unlike the other callback arguments, the parameter dictionary is wrapped with ownership set to
  /// true. A zero pointer becomes null.
  /// </summary>
  private int SwigDirectorMethodOnInput(IntPtr ctx, IntPtr input) {
    return (int)OnInput((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), (input == IntPtr.Zero ? null : new ParameterDict(input, true)));
  }

  private int SwigDirectorMethodOnMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnMultiTouch((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new MultiTouchEvent(evt, false));
  }

  private int SwigDirectorMethodOnBeginMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnBeginMultiTouch((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new MultiTouchEvent(evt, false));
  }

  private int SwigDirectorMethodOnEndMultiTouch(IntPtr ctx, IntPtr evt) {
    return (int)OnEndMultiTouch((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new MultiTouchEvent(evt, false));
  }

  private void SwigDirectorMethodBeforeRendering(IntPtr ctx) {
    BeforeRendering((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)));
  }

  private void SwigDirectorMethodAfterRendering(IntPtr ctx) {
    AfterRendering((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)));
  }

  /// <summary>
  /// The document event arguments are wrapped non-owning, like the input events.
  /// </summary>
  private void SwigDirectorMethodOnDocumentChanged(IntPtr ctx, IntPtr args) {
    OnDocumentChanged((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new DocumentEventArgs(args, false));
  }

  /// <summary>
  /// The property name arrives already marshalled as a managed string.
  /// </summary>
  private void SwigDirectorMethodNotifyParamsChanged__SWIG_0(IntPtr ctx, string propertyName) {
    NotifyParamsChanged((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), propertyName);
  }

  private void SwigDirectorMethodNotifyParamsChanged__SWIG_1(IntPtr ctx) {
    NotifyParamsChanged((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)));
  }

  /// <summary>
  /// The matrix is wrapped non-owning, and the override's bool is returned to native code
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodPreviewTransform(IntPtr ctx, IntPtr trf) {
    return PreviewTransform((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new Matrix4(trf, false));
  }

  private bool SwigDirectorMethodApplyTransform(IntPtr ctx, IntPtr trf) {
    return ApplyTransform((ctx == IntPtr.Zero ? null : new ViewContext(ctx, false)), new Matrix4(trf, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookup; each index matches the delegate slot and
  /// swigDelegate field of the same number. Each list must match the managed method's signature
  /// exactly, or GetMethod will not find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ViewContext) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ViewContext) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ViewContext) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ViewContext) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(ViewContext), typeof(InputEvent), typeof(int) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(ViewContext), typeof(ParameterDict) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(ViewContext) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(ViewContext) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(ViewContext), typeof(DocumentEventArgs) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(ViewContext), typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(ViewContext) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(ViewContext), typeof(Matrix4) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(ViewContext), typeof(Matrix4) };
  /// <summary>
  /// Signatures native code calls through: object arguments arrive as raw pointers, and enum
  /// results travel as int.
  /// </summary>
  internal delegate int SwigDelegateNodeFrameEidtor_0(IntPtr ctx);
  internal delegate void SwigDelegateNodeFrameEidtor_1(IntPtr ctx);
  internal delegate int SwigDelegateNodeFrameEidtor_10(IntPtr ctx, IntPtr input);
  internal delegate int SwigDelegateNodeFrameEidtor_11(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateNodeFrameEidtor_12(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateNodeFrameEidtor_13(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateNodeFrameEidtor_14(IntPtr ctx);
  internal delegate void SwigDelegateNodeFrameEidtor_15(IntPtr ctx);
  internal delegate void SwigDelegateNodeFrameEidtor_16(IntPtr ctx, IntPtr args);
  internal delegate void SwigDelegateNodeFrameEidtor_17(IntPtr ctx, string propertyName);
  internal delegate void SwigDelegateNodeFrameEidtor_18(IntPtr ctx);
  internal delegate bool SwigDelegateNodeFrameEidtor_19(IntPtr ctx, IntPtr trf);
  internal delegate void SwigDelegateNodeFrameEidtor_2(IntPtr ctx);
  internal delegate bool SwigDelegateNodeFrameEidtor_20(IntPtr ctx, IntPtr trf);
  internal delegate bool SwigDelegateNodeFrameEidtor_3(IntPtr ctx);
  internal delegate int SwigDelegateNodeFrameEidtor_4(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateNodeFrameEidtor_5(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateNodeFrameEidtor_6(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateNodeFrameEidtor_7(IntPtr ctx, IntPtr evt, int delta);
  internal delegate int SwigDelegateNodeFrameEidtor_8(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateNodeFrameEidtor_9(IntPtr ctx, IntPtr evt);
}

}
