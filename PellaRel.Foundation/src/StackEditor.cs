/*
 * Lets C# code subclass a native stack editor and have the native side call back into the C#
 * overrides. The constructor creates the native object and then connects it. Reflection finds
 * which virtual methods the runtime type overrides, and a delegate is built for each one. All
 * nineteen delegate slots go to the native connect call, with null where nothing is overridden.
 * Native callbacks arrive at the private director methods, which wrap raw pointers and call the
 * virtual C# method. Calls made from C# choose between two native entry points, depending on
 * whether the method is overridden.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
  public class StackEditor : Editor {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public StackEditor(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.StackEditor_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(StackEditor obj) {
      // Casting to object makes the null test a plain reference comparison that no overloaded ==
      // operator can intercept.
      return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the derived native object only if owned, zeroes the pointer so a second call skips
    /// it, and then lets base.Dispose deal with the upcast pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            AnyCADPINVOKE.delete_StackEditor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Connection must follow the chained constructor, because the delegates are registered against
    /// swigCPtr, which that constructor has just set. A subclass's overrides are already visible
    /// here, since GetType returns the runtime type.
    /// </summary>
    public StackEditor() : this(AnyCADPINVOKE.new_StackEditor(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Reads the repeat flag from the native object. Like every native call here, it rethrows
    /// afterward any exception the native side left pending.
    /// </summary>
    public bool GetRepeat() {
      bool ret = AnyCADPINVOKE.StackEditor_GetRepeat(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetRepeat(bool val) {
      // Writes the repeat flag on the native object. This wrapper keeps no copy, so GetRepeat
      // always reads the native state.
      AnyCADPINVOKE.StackEditor_SetRepeat(swigCPtr, val);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void BeforeRendering(ViewContext ctx) {
      // When a subclass overrides BeforeRendering, a delegate for it was registered at
      // construction, so the ordinary native entry point may dispatch back to that override. The
      // explicit variant instead runs the native StackEditor implementation, which is what a
      // base.BeforeRendering call from the override needs.
      if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14)) AnyCADPINVOKE.StackEditor_BeforeRenderingSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx)); else AnyCADPINVOKE.StackEditor_BeforeRendering(swigCPtr, ViewContext.getCPtr(ctx));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public override EnumEditorCode Start(ViewContext ctx) {
      // Makes the same choice as BeforeRendering. The native result comes back as an int and is
      // cast to EnumEditorCode, so any int value the native side returns passes through unchecked.
      int ret = SwigDerivedClassHasMethod("Start", swigMethodTypes0) ? AnyCADPINVOKE.StackEditor_StartSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx)) : AnyCADPINVOKE.StackEditor_Start(swigCPtr, ViewContext.getCPtr(ctx));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return (EnumEditorCode)ret;
    }

    public override void Finish(ViewContext ctx) {
      // Finish uses the same override test with swigMethodTypes1. Since it returns nothing, only
      // the pending-exception check follows.
      if (SwigDerivedClassHasMethod("Finish", swigMethodTypes1)) AnyCADPINVOKE.StackEditor_FinishSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx)); else AnyCADPINVOKE.StackEditor_Finish(swigCPtr, ViewContext.getCPtr(ctx));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public override EnumEditorCode OnMouseDown(ViewContext ctx, InputEvent evt) {
      int ret = SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4) ? AnyCADPINVOKE.StackEditor_OnMouseDownSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.StackEditor_OnMouseDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return (EnumEditorCode)ret;
    }

    public override EnumEditorCode OnMouseUp(ViewContext ctx, InputEvent evt) {
      int ret = SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5) ? AnyCADPINVOKE.StackEditor_OnMouseUpSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.StackEditor_OnMouseUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return (EnumEditorCode)ret;
    }

    public override EnumEditorCode OnMouseMove(ViewContext ctx, InputEvent evt) {
      int ret = SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6) ? AnyCADPINVOKE.StackEditor_OnMouseMoveSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.StackEditor_OnMouseMove(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return (EnumEditorCode)ret;
    }

    public override EnumEditorCode OnKeyUp(ViewContext ctx, InputEvent evt) {
      int ret = SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9) ? AnyCADPINVOKE.StackEditor_OnKeyUpSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.StackEditor_OnKeyUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return (EnumEditorCode)ret;
    }

    public override EnumEditorCode OnInput(ViewContext ctx, ParameterDict input) {
      int ret = SwigDerivedClassHasMethod("OnInput", swigMethodTypes10) ? AnyCADPINVOKE.StackEditor_OnInputSwigExplicitStackEditor(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(input)) : AnyCADPINVOKE.StackEditor_OnInput(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(input));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return (EnumEditorCode)ret;
    }

    /// <summary>
    /// Builds a delegate only for methods the runtime type overrides, and the rest stay null. The
    /// native side receives the full slot list in index order 0 to 18, so each swigMethodTypesN,
    /// swigDelegateN and argument position must keep matching.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Start", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateStackEditor_0(SwigDirectorMethodStart);
      if (SwigDerivedClassHasMethod("Finish", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateStackEditor_1(SwigDirectorMethodFinish);
      if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateStackEditor_2(SwigDirectorMethodReset);
      if (SwigDerivedClassHasMethod("Commit", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateStackEditor_3(SwigDirectorMethodCommit);
      if (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateStackEditor_4(SwigDirectorMethodOnMouseDown);
      if (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateStackEditor_5(SwigDirectorMethodOnMouseUp);
      if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateStackEditor_6(SwigDirectorMethodOnMouseMove);
      if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateStackEditor_7(SwigDirectorMethodOnMouseWheel);
      if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateStackEditor_8(SwigDirectorMethodOnKeyDown);
      if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateStackEditor_9(SwigDirectorMethodOnKeyUp);
      if (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateStackEditor_10(SwigDirectorMethodOnInput);
      if (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateStackEditor_11(SwigDirectorMethodOnMultiTouch);
      if (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateStackEditor_12(SwigDirectorMethodOnBeginMultiTouch);
      if (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateStackEditor_13(SwigDirectorMethodOnEndMultiTouch);
      if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateStackEditor_14(SwigDirectorMethodBeforeRendering);
      if (SwigDerivedClassHasMethod("AfterRendering", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateStackEditor_15(SwigDirectorMethodAfterRendering);
      if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateStackEditor_16(SwigDirectorMethodOnDocumentChanged);
      // NotifyParamsChanged has two overloads, told apart by swigMethodTypes17 (context and
      // property name) and swigMethodTypes18 (context only), and each gets its own slot.
      if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateStackEditor_17(SwigDirectorMethodNotifyParamsChanged__SWIG_0);
      if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateStackEditor_18(SwigDirectorMethodNotifyParamsChanged__SWIG_1);
      // The delegates are kept in fields as well as passed here. That keeps them reachable by the
      // garbage collector for as long as this wrapper lives, while the native side holds pointers
      // to them.
      AnyCADPINVOKE.StackEditor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18);
    }

    /// <summary>
    /// Looks up the method by name and exact parameter types on the runtime type, searching public
    /// and non-public instance members, and reports whether its declaring type is a proper subclass
    /// of StackEditor. For a plain StackEditor, Start resolves to StackEditor.Start, and a type is
    /// not a subclass of itself, so the result is false. For a class MyEditor : StackEditor that
    /// overrides Start, the declaring type is MyEditor and the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(StackEditor));
      return hasDerivedMethod;
    }

    /// <summary>
    /// This is the native side's entry point for Start. A zero context becomes null; otherwise a
    /// non-owning ViewContext wraps it, so disposing that wrapper never deletes the native context.
    /// The enum result is returned as an int.
    /// </summary>
    private int SwigDirectorMethodStart(IntPtr ctx) {
      return (int)Start((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
    }

    private void SwigDirectorMethodFinish(IntPtr ctx) {
      Finish((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
    }

    /// <summary>
    /// Reset and Commit have no wrapper in this class, so native calls to them reach C# only
    /// through these callbacks when a subclass overrides them.
    /// </summary>
    private void SwigDirectorMethodReset(IntPtr ctx) {
      Reset((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
    }

    /// <summary>
    /// Commit returns bool directly, so no enum conversion is needed.
    /// </summary>
    private bool SwigDirectorMethodCommit(IntPtr ctx) {
      return Commit((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
    }

    private int SwigDirectorMethodOnMouseDown(IntPtr ctx, IntPtr evt) {
      // Only ctx is checked for zero. evt is always wrapped, so the override receives a non-null
      // InputEvent whose handle may be zero.
      return (int)OnMouseDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
    }

    private int SwigDirectorMethodOnMouseUp(IntPtr ctx, IntPtr evt) {
      return (int)OnMouseUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
    }

    private int SwigDirectorMethodOnMouseMove(IntPtr ctx, IntPtr evt) {
      return (int)OnMouseMove((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
    }

    private int SwigDirectorMethodOnMouseWheel(IntPtr ctx, IntPtr evt, int delta) {
      return (int)OnMouseWheel((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false), delta);
    }

    private int SwigDirectorMethodOnKeyDown(IntPtr ctx, IntPtr evt) {
      return (int)OnKeyDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
    }

    private int SwigDirectorMethodOnKeyUp(IntPtr ctx, IntPtr evt) {
      return (int)OnKeyUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
    }

    private int SwigDirectorMethodOnInput(IntPtr ctx, IntPtr input) {
      // Unlike the other wrappers built here, a non-zero input pointer is wrapped with ownership
      // true, creating the ParameterDict wrapper as owner of the native dictionary.
      return (int)OnInput((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), (input == IntPtr.Zero) ? null : new ParameterDict(input, true));
    }

    private int SwigDirectorMethodOnMultiTouch(IntPtr ctx, IntPtr evt) {
      // Touch events are wrapped non-owning and, like input events, without a zero check.
      return (int)OnMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
    }

    private int SwigDirectorMethodOnBeginMultiTouch(IntPtr ctx, IntPtr evt) {
      return (int)OnBeginMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
    }

    private int SwigDirectorMethodOnEndMultiTouch(IntPtr ctx, IntPtr evt) {
      return (int)OnEndMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
    }

    /// <summary>
    /// The BeforeRendering and AfterRendering callbacks carry only the context and return nothing
    /// to the native side.
    /// </summary>
    private void SwigDirectorMethodBeforeRendering(IntPtr ctx) {
      BeforeRendering((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
    }

    private void SwigDirectorMethodAfterRendering(IntPtr ctx) {
      AfterRendering((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
    }

    private void SwigDirectorMethodOnDocumentChanged(IntPtr ctx, IntPtr args) {
      // The document-change arguments are wrapped non-owning and without a zero check.
      OnDocumentChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new DocumentEventArgs(args, false));
    }

    private void SwigDirectorMethodNotifyParamsChanged__SWIG_0(IntPtr ctx, string propertyName) {
      // The property name arrives as a string and is passed as it is to the two-argument overload.
      NotifyParamsChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), propertyName);
    }

    private void SwigDirectorMethodNotifyParamsChanged__SWIG_1(IntPtr ctx) {
      NotifyParamsChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
    }

    /// <summary>
    /// Pointer to the derived native object, separate from the upcast pointer held by the base
    /// Editor.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must delete the derived native object. It is cleared before the
    /// delete, so the delete runs once.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// Parameter signatures for the reflection lookup, indexed like the delegate slots. They must
    /// match the overridable methods' parameter lists exactly, or GetMethod will not find the
    /// intended overload.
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
    /// <summary>
    /// Hold the callbacks handed to the native side. Each stays null unless the runtime type
    /// overrides the matching method.
    /// </summary>
    private SwigDelegateStackEditor_0 swigDelegate0;
    private SwigDelegateStackEditor_1 swigDelegate1;
    private SwigDelegateStackEditor_2 swigDelegate2;
    private SwigDelegateStackEditor_3 swigDelegate3;
    private SwigDelegateStackEditor_4 swigDelegate4;
    private SwigDelegateStackEditor_5 swigDelegate5;
    private SwigDelegateStackEditor_6 swigDelegate6;
    private SwigDelegateStackEditor_7 swigDelegate7;
    private SwigDelegateStackEditor_8 swigDelegate8;
    private SwigDelegateStackEditor_9 swigDelegate9;
    private SwigDelegateStackEditor_10 swigDelegate10;
    private SwigDelegateStackEditor_11 swigDelegate11;
    private SwigDelegateStackEditor_12 swigDelegate12;
    private SwigDelegateStackEditor_13 swigDelegate13;
    private SwigDelegateStackEditor_14 swigDelegate14;
    private SwigDelegateStackEditor_15 swigDelegate15;
    private SwigDelegateStackEditor_16 swigDelegate16;
    private SwigDelegateStackEditor_17 swigDelegate17;
    private SwigDelegateStackEditor_18 swigDelegate18;

    /// <summary>
    /// Callback signatures for the native side, where objects cross as raw IntPtr values and enum
    /// results as int. Each slot number matches the delegate field and swigMethodTypes array of the
    /// same index.
    /// </summary>
    internal delegate int SwigDelegateStackEditor_0(IntPtr ctx);
    internal delegate void SwigDelegateStackEditor_1(IntPtr ctx);
    internal delegate void SwigDelegateStackEditor_2(IntPtr ctx);
    internal delegate bool SwigDelegateStackEditor_3(IntPtr ctx);
    internal delegate int SwigDelegateStackEditor_4(IntPtr ctx, IntPtr evt);
    internal delegate int SwigDelegateStackEditor_5(IntPtr ctx, IntPtr evt);
    internal delegate int SwigDelegateStackEditor_6(IntPtr ctx, IntPtr evt);
    internal delegate int SwigDelegateStackEditor_7(IntPtr ctx, IntPtr evt, int delta);
    internal delegate int SwigDelegateStackEditor_8(IntPtr ctx, IntPtr evt);
    internal delegate int SwigDelegateStackEditor_9(IntPtr ctx, IntPtr evt);
    internal delegate int SwigDelegateStackEditor_10(IntPtr ctx, IntPtr input);
    internal delegate int SwigDelegateStackEditor_11(IntPtr ctx, IntPtr evt);
    internal delegate int SwigDelegateStackEditor_12(IntPtr ctx, IntPtr evt);
    internal delegate int SwigDelegateStackEditor_13(IntPtr ctx, IntPtr evt);
    internal delegate void SwigDelegateStackEditor_14(IntPtr ctx);
    internal delegate void SwigDelegateStackEditor_15(IntPtr ctx);
    internal delegate void SwigDelegateStackEditor_16(IntPtr ctx, IntPtr args);
    internal delegate void SwigDelegateStackEditor_17(IntPtr ctx, string propertyName);
    internal delegate void SwigDelegateStackEditor_18(IntPtr ctx);
  }
}
