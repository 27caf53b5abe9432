/*
 * Wraps a native edit-mode object behind a managed handle. Each public call is forwarded through
 * AnyCADPINVOKE, and any exception the native side left pending is rethrown. An instance either
 * owns its native pointer (the parameterless and name-plus-editor constructors) or borrows one
 * passed in, and Dispose or the finalizer deletes it only when owned. Twelve virtual On* handlers
 * can be overridden: at construction, reflection finds which ones the runtime type overrides, and
 * only those get delegates handed to native code, which reaches them through the
 * SwigDirectorMethod* adapters.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PellaRel.Foundation {

/// <summary>
/// Implements IDisposable so the native object can be released deterministically; the finalizer
/// covers instances that are never disposed.
/// </summary>
public class EditMode : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the managed object reachable for the
  /// duration of each P/Invoke call that receives it. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Hidden from IntelliSense because callers normally use the public constructors; cMemoryOwn
  /// decides whether Dispose deletes the native object, and it is stored before the handle.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public EditMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the handle native calls expect; a null wrapper becomes a zero pointer,
  /// so methods such as Push or SetDefaultEditor pass null through rather than throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EditMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~EditMode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the finalizer and Dispose land here, and the disposing flag does not change the path. The
  /// lock and the zero check make a second call a no-op: after the first run the handle is zero. A
  /// borrowed wrapper, constructed with cMemoryOwn false, only has its handle cleared and never
  /// deletes the native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before deletion, so a repeated call cannot issue a second delete
          // for the same pointer.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_EditMode(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed; later calls would pass a zero pointer
        // to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// True when this wrapper created or was given ownership of the native object and must delete it
  /// on dispose.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// The base constructor must run first so swigCPtr exists before SwigDirectorConnect passes it to
  /// native code.
  /// </summary>
  public EditMode() : this(AnyCADPINVOKE.new_EditMode__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null editor is passed as a zero pointer. If the native constructor raised an error, it is
  /// thrown here before the director is connected.
  /// </summary>
  public EditMode(string name, Editor editor) : this(AnyCADPINVOKE.new_EditMode__SWIG_1(name, Editor.getCPtr(editor)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// The returned string is produced by marshalling the native value; a pending native error
  /// replaces the result with an exception.
  /// </summary>
  public string GetName() {
    string ret = AnyCADPINVOKE.EditMode_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.EditMode_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code yields null. Otherwise a new Editor wrapper is built on each
  /// call with the ownership flag set, so two calls give two distinct wrapper objects.
  /// </summary>
  public Editor GetDefaultEditor() {
    IntPtr cPtr = AnyCADPINVOKE.EditMode_GetDefaultEditor(swigCPtr);
    Editor ret = (cPtr == IntPtr.Zero) ? null : new Editor(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero pointer.
  /// </summary>
  public void SetDefaultEditor(Editor val) {
    AnyCADPINVOKE.EditMode_SetDefaultEditor(swigCPtr, Editor.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same null-or-new-wrapper handling as GetDefaultEditor.
  /// </summary>
  public Editor GetActiveEditor() {
    IntPtr cPtr = AnyCADPINVOKE.EditMode_GetActiveEditor(swigCPtr);
    Editor ret = (cPtr == IntPtr.Zero) ? null : new Editor(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start, Finish, Push, Pop and Clear forward straight to native code with the context handle;
  /// none of them has a director slot, so they cannot be overridden from managed code.
  /// </summary>
  public void Start(ViewContext ctx) {
    AnyCADPINVOKE.EditMode_Start(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Finish(ViewContext ctx) {
    AnyCADPINVOKE.EditMode_Finish(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments go through getCPtr, so a null editor or context reaches native code as a zero
  /// pointer.
  /// </summary>
  public void Push(Editor editor, ViewContext ctx) {
    AnyCADPINVOKE.EditMode_Push(swigCPtr, Editor.getCPtr(editor), ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Pop(ViewContext ctx) {
    AnyCADPINVOKE.EditMode_Pop(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(ViewContext ctx) {
    AnyCADPINVOKE.EditMode_Clear(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If the runtime type overrides OnTime, the explicit native entry point is used. A base.OnTime
  /// call from the override then runs the native base behaviour instead of being dispatched back
  /// through the director into the same override, which would recurse. Without an override, the
  /// ordinary native call is made.
  /// </summary>
  public virtual void OnTime(ViewContext ctx, float timeTick) {
    if (SwigDerivedClassHasMethod("OnTime", swigMethodTypes0)) AnyCADPINVOKE.EditMode_OnTimeSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), timeTick); else AnyCADPINVOKE.EditMode_OnTime(swigCPtr, ViewContext.getCPtr(ctx), timeTick);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override check uses swigMethodTypes1 to match this exact signature; the same
  /// explicit-or-virtual choice is repeated for every On* handler below.
  /// </summary>
  public virtual void OnMouseDown(ViewContext ctx, InputEvent evt) {
    if (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes1)) AnyCADPINVOKE.EditMode_OnMouseDownSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnMouseDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnMouseUp(ViewContext ctx, InputEvent evt) {
    if (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes2)) AnyCADPINVOKE.EditMode_OnMouseUpSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnMouseUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnMouseMove(ViewContext ctx, InputEvent evt) {
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes3)) AnyCADPINVOKE.EditMode_OnMouseMoveSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnMouseMove(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// delta is passed unchanged as an int to whichever native entry point is chosen.
  /// </summary>
  public virtual void OnMouseWheel(ViewContext ctx, InputEvent evt, int delta) {
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes4)) AnyCADPINVOKE.EditMode_OnMouseWheelSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt), delta); else AnyCADPINVOKE.EditMode_OnMouseWheel(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt), delta);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnKeyDown(ViewContext ctx, InputEvent evt) {
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes5)) AnyCADPINVOKE.EditMode_OnKeyDownSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnKeyDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnKeyUp(ViewContext ctx, InputEvent evt) {
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes6)) AnyCADPINVOKE.EditMode_OnKeyUpSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnKeyUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnBeginMultiTouch(ViewContext ctx, MultiTouchEvent evt) {
    if (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes7)) AnyCADPINVOKE.EditMode_OnBeginMultiTouchSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnBeginMultiTouch(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnMultiTouch(ViewContext ctx, MultiTouchEvent evt) {
    if (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes8)) AnyCADPINVOKE.EditMode_OnMultiTouchSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnMultiTouch(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnEndMultiTouch(ViewContext ctx, MultiTouchEvent evt) {
    if (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes9)) AnyCADPINVOKE.EditMode_OnEndMultiTouchSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)); else AnyCADPINVOKE.EditMode_OnEndMultiTouch(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// parameters goes through ParameterDict.getCPtr, so null reaches native code as a zero pointer.
  /// </summary>
  public virtual void OnInput(ViewContext ctx, ParameterDict parameters) {
    if (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10)) AnyCADPINVOKE.EditMode_OnInputSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(parameters)); else AnyCADPINVOKE.EditMode_OnInput(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(parameters));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual and without a director slot, so a subclass method with this name is never called
  /// from native code; the same holds for AfterRendering and ComputePivotPoint.
  /// </summary>
  public void BeforeRendering(ViewContext ctx) {
    AnyCADPINVOKE.EditMode_BeforeRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AfterRendering(ViewContext ctx) {
    AnyCADPINVOKE.EditMode_AfterRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnDocumentChanged(ViewContext ctx, DocumentEventArgs args) {
    if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes11)) AnyCADPINVOKE.EditMode_OnDocumentChangedSwigExplicitEditMode(swigCPtr, ViewContext.getCPtr(ctx), DocumentEventArgs.getCPtr(args)); else AnyCADPINVOKE.EditMode_OnDocumentChanged(swigCPtr, ViewContext.getCPtr(ctx), DocumentEventArgs.getCPtr(args));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// x and y are passed as given, with no range check on the managed side.
  /// </summary>
  public void ComputePivotPoint(ViewContext ctx, int x, int y) {
    AnyCADPINVOKE.EditMode_ComputePivotPoint(swigCPtr, ViewContext.getCPtr(ctx), x, y);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delegates are held in fields so they stay alive as long as this object; native code keeps
  /// function pointers made from them, and a delegate collected by the GC would leave those
  /// pointers dangling. The index of each field matches its swigMethodTypes array and its position
  /// in EditMode_director_connect.
  /// </summary>
  private SwigDelegateEditMode_0 swigDelegate0;
  private SwigDelegateEditMode_1 swigDelegate1;
  private SwigDelegateEditMode_2 swigDelegate2;
  private SwigDelegateEditMode_3 swigDelegate3;
  private SwigDelegateEditMode_4 swigDelegate4;
  private SwigDelegateEditMode_5 swigDelegate5;
  private SwigDelegateEditMode_6 swigDelegate6;
  private SwigDelegateEditMode_7 swigDelegate7;
  private SwigDelegateEditMode_8 swigDelegate8;
  private SwigDelegateEditMode_9 swigDelegate9;
  private SwigDelegateEditMode_10 swigDelegate10;
  private SwigDelegateEditMode_11 swigDelegate11;

  /// <summary>
  /// Called once from each public constructor after the native object exists. Only handlers the
  /// runtime type overrides get a delegate; the others stay null when passed to native code. For a
  /// subclass overriding only OnMouseDown, swigDelegate1 is set and the other eleven are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnTime", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateEditMode_0(SwigDirectorMethodOnTime);
    if (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateEditMode_1(SwigDirectorMethodOnMouseDown);
    if (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateEditMode_2(SwigDirectorMethodOnMouseUp);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateEditMode_3(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateEditMode_4(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateEditMode_5(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateEditMode_6(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateEditMode_7(SwigDirectorMethodOnBeginMultiTouch);
    if (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateEditMode_8(SwigDirectorMethodOnMultiTouch);
    if (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateEditMode_9(SwigDirectorMethodOnEndMultiTouch);
    if (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateEditMode_10(SwigDirectorMethodOnInput);
    if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateEditMode_11(SwigDirectorMethodOnDocumentChanged);
    // Argument order must match delegate indices 0 to 11; swapping two would route one callback to
    // the wrong adapter.
    AnyCADPINVOKE.EditMode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, public or not.
  /// DeclaringType is a subclass of EditMode only when a derived class declares it. For a plain
  /// EditMode, DeclaringType is EditMode itself and IsSubclassOf returns false. For class Foo :
  /// EditMode overriding OnKeyUp, DeclaringType is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(EditMode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Adapter invoked through swigDelegate0: a zero context pointer becomes null, otherwise a
  /// wrapper with the ownership flag cleared is built, and the call dispatches virtually into the
  /// override.
  /// </summary>
  private void SwigDirectorMethodOnTime(IntPtr ctx, float timeTick) {
    OnTime((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), timeTick);
  }

  /// <summary>
  /// The event pointer is wrapped without a zero check, unlike the context pointer; the same
  /// pattern repeats in the adapters below.
  /// </summary>
  private void SwigDirectorMethodOnMouseDown(IntPtr ctx, IntPtr evt) {
    OnMouseDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private void SwigDirectorMethodOnMouseUp(IntPtr ctx, IntPtr evt) {
    OnMouseUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private void SwigDirectorMethodOnMouseMove(IntPtr ctx, IntPtr evt) {
    OnMouseMove((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  /// <summary>
  /// delta arrives as an int and is passed on untouched.
  /// </summary>
  private void SwigDirectorMethodOnMouseWheel(IntPtr ctx, IntPtr evt, int delta) {
    OnMouseWheel((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false), delta);
  }

  private void SwigDirectorMethodOnKeyDown(IntPtr ctx, IntPtr evt) {
    OnKeyDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private void SwigDirectorMethodOnKeyUp(IntPtr ctx, IntPtr evt) {
    OnKeyUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  /// <summary>
  /// The three multi-touch adapters wrap the event as MultiTouchEvent instead of InputEvent.
  /// </summary>
  private void SwigDirectorMethodOnBeginMultiTouch(IntPtr ctx, IntPtr evt) {
    OnBeginMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private void SwigDirectorMethodOnMultiTouch(IntPtr ctx, IntPtr evt) {
    OnMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  private void SwigDirectorMethodOnEndMultiTouch(IntPtr ctx, IntPtr evt) {
    OnEndMultiTouch((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new MultiTouchEvent(evt, false));
  }

  /// <summary>
  /// Unlike the other adapters, a zero parameters pointer becomes null, and a non-zero one is
  /// wrapped with the ownership flag set rather than cleared.
  /// </summary>
  private void SwigDirectorMethodOnInput(IntPtr ctx, IntPtr parameters) {
    OnInput((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), (parameters == IntPtr.Zero) ? null : new ParameterDict(parameters, true));
  }

  /// <summary>
  /// The arguments pointer is wrapped with the ownership flag cleared, like the input events.
  /// </summary>
  private void SwigDirectorMethodOnDocumentChanged(IntPtr ctx, IntPtr args) {
    OnDocumentChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new DocumentEventArgs(args, false));
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod; each must match its handler's
  /// signature exactly, or the lookup will not find that method. Several lists are identical, but
  /// each index stays paired with its own handler.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ViewContext), typeof(float) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ViewContext), typeof(InputEvent), typeof(int) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(ViewContext), typeof(ParameterDict) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ViewContext), typeof(DocumentEventArgs) };
  /// <summary>
  /// Callback shapes handed to native code carry raw pointers, plus a float or int where the
  /// handler has one; the adapters convert them into managed wrappers.
  /// </summary>
  internal delegate void SwigDelegateEditMode_0(IntPtr ctx, float timeTick);
  internal delegate void SwigDelegateEditMode_1(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditMode_2(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditMode_3(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditMode_4(IntPtr ctx, IntPtr evt, int delta);
  internal delegate void SwigDelegateEditMode_5(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditMode_6(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditMode_7(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditMode_8(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditMode_9(IntPtr ctx, IntPtr evt);
  /// <summary>
  /// The same two-pointer shape as the event delegates, used for the parameter dictionary callback.
  /// </summary>
  internal delegate void SwigDelegateEditMode_10(IntPtr ctx, IntPtr parameters);
  internal delegate void SwigDelegateEditMode_11(IntPtr ctx, IntPtr args);
}

}
