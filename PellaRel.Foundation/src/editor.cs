/*
 * Wraps a native editor object behind a handle and lets managed subclasses override its virtual
 * hooks for starting, finishing, resetting, committing, mouse, key, touch, input, rendering and
 * change notifications. The parameterless constructor creates the native object. It then registers
 * a delegate for each hook the runtime type overrides, so native code can call back into those
 * overrides. Each public virtual method uses reflection to choose between the explicit entry point
 * and the ordinary native entry point, then rethrows any exception the native layer left pending.
 * The callback methods wrap raw pointers, call the virtual method and turn enum results back into
 * integers; disposal deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PellaRel.Foundation {

/// <summary>
/// Each instance pairs one native pointer with an ownership flag. After disposal the pointer is
/// zero, and any further call passes a zero handle to native code.
/// </summary>
public class Editor : IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable until each interop call that receives it
  /// has returned. It is replaced by a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. It is cleared before the
  /// delete, so the delete is attempted at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps an existing pointer without registering any callbacks. Passing cMemoryOwn false makes
  /// disposal leave the native object alone, which is how the callback methods below create their
  /// wrappers.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Editor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null editor maps to a zero handle, so native
  /// code receives a null pointer instead of the caller getting a managed exception.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Editor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called first, because Dispose suppresses finalization. It still
  /// deletes an owned native object.
  /// </summary>
  ~Editor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization stops the finalizer from running Dispose(false) later. That second
    // run would find a zero handle and do nothing anyway.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so Dispose and the finalizer take the same steps. After the
  /// first call the handle is zero, and later calls return without doing anything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on this instance serializes concurrent Dispose calls, so only one of them can see a
    // non-zero owned handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Cleared before the delete. If the delete throws, the handle is still non-zero, but the
          // next call skips the delete and only zeroes the handle.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_Editor(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so a non-owning wrapper also stops referring
        // to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Delegate types line up with the virtual methods by index: 0 Start, 1 Finish, 2 Reset, 3
  /// Commit, 4 to 9 mouse and key handlers, 10 OnInput, 11 to 13 touch handlers, 14 and 15
  /// rendering, 16 OnDocumentChanged, and 17 and 18 the two NotifyParamsChanged overloads. An int
  /// stands in for an EnumEditorCode result.
  /// </summary>
  internal delegate int SwigDelegateEditor_0(IntPtr ctx);
  internal delegate void SwigDelegateEditor_1(IntPtr ctx);
  internal delegate void SwigDelegateEditor_2(IntPtr ctx);
  internal delegate bool SwigDelegateEditor_3(IntPtr ctx);
  internal delegate int SwigDelegateEditor_4(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateEditor_5(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateEditor_6(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateEditor_7(IntPtr ctx, IntPtr evt, int delta);
  internal delegate int SwigDelegateEditor_8(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateEditor_9(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateEditor_10(IntPtr ctx, IntPtr input);
  internal delegate int SwigDelegateEditor_11(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateEditor_12(IntPtr ctx, IntPtr evt);
  internal delegate int SwigDelegateEditor_13(IntPtr ctx, IntPtr evt);
  internal delegate void SwigDelegateEditor_14(IntPtr ctx);
  internal delegate void SwigDelegateEditor_15(IntPtr ctx);
  internal delegate void SwigDelegateEditor_16(IntPtr ctx, IntPtr args);
  internal delegate void SwigDelegateEditor_17(IntPtr ctx, string propertyName);
  internal delegate void SwigDelegateEditor_18(IntPtr ctx);

  /// <summary>
  /// Stored in fields so each delegate handed to native code stays reachable for as long as this
  /// editor does; a marshalled function pointer does not keep its delegate alive. A field stays
  /// null when the runtime type does not override that hook.
  /// </summary>
  private SwigDelegateEditor_0 swigDelegate0;
  private SwigDelegateEditor_1 swigDelegate1;
  private SwigDelegateEditor_2 swigDelegate2;
  private SwigDelegateEditor_3 swigDelegate3;
  private SwigDelegateEditor_4 swigDelegate4;
  private SwigDelegateEditor_5 swigDelegate5;
  private SwigDelegateEditor_6 swigDelegate6;
  private SwigDelegateEditor_7 swigDelegate7;
  private SwigDelegateEditor_8 swigDelegate8;
  private SwigDelegateEditor_9 swigDelegate9;
  private SwigDelegateEditor_10 swigDelegate10;
  private SwigDelegateEditor_11 swigDelegate11;
  private SwigDelegateEditor_12 swigDelegate12;
  private SwigDelegateEditor_13 swigDelegate13;
  private SwigDelegateEditor_14 swigDelegate14;
  private SwigDelegateEditor_15 swigDelegate15;
  private SwigDelegateEditor_16 swigDelegate16;
  private SwigDelegateEditor_17 swigDelegate17;
  private SwigDelegateEditor_18 swigDelegate18;

  /// <summary>
  /// Creates and owns a new native editor, then connects callbacks. The connect must come after the
  /// chained constructor, because it reads the swigCPtr that constructor sets.
  /// </summary>
  public Editor() : this(AnyCADPINVOKE.new_Editor(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Most instance methods follow this shape: one native call, then a check that rethrows any
  /// exception the native side recorded as pending during that call.
  /// </summary>
  public string GetName() {
    string ret = AnyCADPINVOKE.Editor_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetSubEditor() {
    bool ret = AnyCADPINVOKE.Editor_GetSubEditor(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSubEditor(bool val) {
    AnyCADPINVOKE.Editor_SetSubEditor(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These static accessors return strings from native code with no pending-exception check, unlike
  /// the instance methods.
  /// </summary>
  public static string InputName() {
    string ret = AnyCADPINVOKE.Editor_InputName();
    return ret;
  }

  public static string InputMethod() {
    string ret = AnyCADPINVOKE.Editor_InputMethod();
    return ret;
  }

  public static string EditStep() {
    string ret = AnyCADPINVOKE.Editor_EditStep();
    return ret;
  }

  public static string SelectionList() {
    string ret = AnyCADPINVOKE.Editor_SelectionList();
    return ret;
  }

  public void SetName(string name) {
    AnyCADPINVOKE.Editor_SetName(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reflection picks the entry point on every call. If the runtime type declares its own
  /// Start(ViewContext), Editor_StartSwigExplicitEditor is called; otherwise Editor_Start is
  /// called. A base.Start call made from inside an override lands here and takes the explicit
  /// branch. The int result is cast to EnumEditorCode with no range check.
  /// </summary>
  public virtual EnumEditorCode Start(ViewContext ctx) {
    int ret = (SwigDerivedClassHasMethod("Start", swigMethodTypes0) ? AnyCADPINVOKE.Editor_StartSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx)) : AnyCADPINVOKE.Editor_Start(swigCPtr, ViewContext.getCPtr(ctx)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  /// <summary>
  /// Same dispatch as Start, but nothing is returned, so only the pending-exception check follows
  /// the call.
  /// </summary>
  public virtual void Finish(ViewContext ctx) {
    if (SwigDerivedClassHasMethod("Finish", swigMethodTypes1)) AnyCADPINVOKE.Editor_FinishSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx)); 
    else AnyCADPINVOKE.Editor_Finish(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Reset(ViewContext ctx) {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2)) AnyCADPINVOKE.Editor_ResetSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx)); 
    else AnyCADPINVOKE.Editor_Reset(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as Start, except the native bool is returned as it is instead of being cast to
  /// an enum.
  /// </summary>
  public virtual bool Commit(ViewContext ctx) {
    bool ret = (SwigDerivedClassHasMethod("Commit", swigMethodTypes3) ? AnyCADPINVOKE.Editor_CommitSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx)) : AnyCADPINVOKE.Editor_Commit(swigCPtr, ViewContext.getCPtr(ctx)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mouse, key, input and touch handlers all follow this shape, each testing for an override
  /// with its own signature array.
  /// </summary>
  public virtual EnumEditorCode OnMouseDown(ViewContext ctx, InputEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4) ? AnyCADPINVOKE.Editor_OnMouseDownSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnMouseDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public virtual EnumEditorCode OnMouseUp(ViewContext ctx, InputEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5) ? AnyCADPINVOKE.Editor_OnMouseUpSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnMouseUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public virtual EnumEditorCode OnMouseMove(ViewContext ctx, InputEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6) ? AnyCADPINVOKE.Editor_OnMouseMoveSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnMouseMove(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  /// <summary>
  /// delta is passed through unchanged in both branches, and also from the wheel callback.
  /// </summary>
  public virtual EnumEditorCode OnMouseWheel(ViewContext ctx, InputEvent evt, int delta) {
    int ret = (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes7) ? AnyCADPINVOKE.Editor_OnMouseWheelSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt), delta) : AnyCADPINVOKE.Editor_OnMouseWheel(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt), delta));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public virtual EnumEditorCode OnKeyDown(ViewContext ctx, InputEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes8) ? AnyCADPINVOKE.Editor_OnKeyDownSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnKeyDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public virtual EnumEditorCode OnKeyUp(ViewContext ctx, InputEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9) ? AnyCADPINVOKE.Editor_OnKeyUpSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnKeyUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  /// <summary>
  /// The override test uses the (ViewContext, ParameterDict) signature, so an overload with other
  /// parameter types does not count.
  /// </summary>
  public virtual EnumEditorCode OnInput(ViewContext ctx, ParameterDict input) {
    int ret = (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10) ? AnyCADPINVOKE.Editor_OnInputSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(input)) : AnyCADPINVOKE.Editor_OnInput(swigCPtr, ViewContext.getCPtr(ctx), ParameterDict.getCPtr(input)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public virtual EnumEditorCode OnMultiTouch(ViewContext ctx, MultiTouchEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes11) ? AnyCADPINVOKE.Editor_OnMultiTouchSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnMultiTouch(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public virtual EnumEditorCode OnBeginMultiTouch(ViewContext ctx, MultiTouchEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes12) ? AnyCADPINVOKE.Editor_OnBeginMultiTouchSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnBeginMultiTouch(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  public virtual EnumEditorCode OnEndMultiTouch(ViewContext ctx, MultiTouchEvent evt) {
    int ret = (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes13) ? AnyCADPINVOKE.Editor_OnEndMultiTouchSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)) : AnyCADPINVOKE.Editor_OnEndMultiTouch(swigCPtr, ViewContext.getCPtr(ctx), MultiTouchEvent.getCPtr(evt)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEditorCode)ret;
  }

  /// <summary>
  /// The rendering hooks dispatch like Finish. They take only the context and return nothing.
  /// </summary>
  public virtual void BeforeRendering(ViewContext ctx) {
    if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14)) AnyCADPINVOKE.Editor_BeforeRenderingSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx)); 
    else AnyCADPINVOKE.Editor_BeforeRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AfterRendering(ViewContext ctx) {
    if (SwigDerivedClassHasMethod("AfterRendering", swigMethodTypes15)) AnyCADPINVOKE.Editor_AfterRenderingSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx)); 
    else AnyCADPINVOKE.Editor_AfterRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// args is passed through DocumentEventArgs.getCPtr in both branches.
  /// </summary>
  public virtual void OnDocumentChanged(ViewContext ctx, DocumentEventArgs args) {
    if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes16)) AnyCADPINVOKE.Editor_OnDocumentChangedSwigExplicitEditor(swigCPtr, ViewContext.getCPtr(ctx), DocumentEventArgs.getCPtr(args)); 
    else AnyCADPINVOKE.Editor_OnDocumentChanged(swigCPtr, ViewContext.getCPtr(ctx), DocumentEventArgs.getCPtr(args));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two NotifyParamsChanged overloads share a name, so only signature arrays 17 (ViewContext,
  /// string) and 18 (ViewContext) tell them apart. Overriding one overload does not switch the
  /// other to its explicit entry point.
  /// </summary>
  public virtual void NotifyParamsChanged(ViewContext ctx, string propertyName) {
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes17)) AnyCADPINVOKE.Editor_NotifyParamsChangedSwigExplicitEditor__SWIG_0(swigCPtr, ViewContext.getCPtr(ctx), propertyName); 
    else AnyCADPINVOKE.Editor_NotifyParamsChanged__SWIG_0(swigCPtr, ViewContext.getCPtr(ctx), propertyName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void NotifyParamsChanged(ViewContext ctx) {
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes18)) AnyCADPINVOKE.Editor_NotifyParamsChangedSwigExplicitEditor__SWIG_1(swigCPtr, ViewContext.getCPtr(ctx)); 
    else AnyCADPINVOKE.Editor_NotifyParamsChanged__SWIG_1(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate only for the hooks the runtime type overrides, then hands all nineteen
  /// fields to native code in one call, passing null where there is no override. For example, a
  /// subclass that overrides only Commit and OnMouseDown gets swigDelegate3 and swigDelegate4 set,
  /// and the other seventeen stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateEditor_0(SwigDirectorMethodStart);
    if (SwigDerivedClassHasMethod("Finish", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateEditor_1(SwigDirectorMethodFinish);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateEditor_2(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Commit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateEditor_3(SwigDirectorMethodCommit);
    if (SwigDerivedClassHasMethod("OnMouseDown", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateEditor_4(SwigDirectorMethodOnMouseDown);
    if (SwigDerivedClassHasMethod("OnMouseUp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateEditor_5(SwigDirectorMethodOnMouseUp);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateEditor_6(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateEditor_7(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateEditor_8(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateEditor_9(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnInput", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateEditor_10(SwigDirectorMethodOnInput);
    if (SwigDerivedClassHasMethod("OnMultiTouch", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateEditor_11(SwigDirectorMethodOnMultiTouch);
    if (SwigDerivedClassHasMethod("OnBeginMultiTouch", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateEditor_12(SwigDirectorMethodOnBeginMultiTouch);
    if (SwigDerivedClassHasMethod("OnEndMultiTouch", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateEditor_13(SwigDirectorMethodOnEndMultiTouch);
    if (SwigDerivedClassHasMethod("BeforeRendering", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateEditor_14(SwigDirectorMethodBeforeRendering);
    if (SwigDerivedClassHasMethod("AfterRendering", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateEditor_15(SwigDirectorMethodAfterRendering);
    if (SwigDerivedClassHasMethod("OnDocumentChanged", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateEditor_16(SwigDirectorMethodOnDocumentChanged);
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateEditor_17(SwigDirectorMethodNotifyParamsChanged__SWIG_0);
    if (SwigDerivedClassHasMethod("NotifyParamsChanged", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateEditor_18(SwigDirectorMethodNotifyParamsChanged__SWIG_1);
    // The argument order must match the delegate index order used in the declarations above.
    AnyCADPINVOKE.Editor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18);
  }

  /// <summary>
  /// Looks up a public or non-public instance method whose parameter types match methodTypes
  /// exactly, then reports whether its declaring class derives from Editor. On a plain Editor the
  /// lookup finds Editor's own method, and IsSubclassOf returns false for the same type. On a
  /// subclass overriding OnMouseDown, DeclaringType is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // If no method matches the signature, GetMethod returns null and this line throws a
    // NullReferenceException. Every signature array must therefore match a declared method
    // exactly.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Editor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for Start. A zero ctx becomes null; any other value becomes a non-owning ViewContext,
  /// so disposing that wrapper never deletes the native context. The virtual call then reaches the
  /// override.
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
    // The event pointer is wrapped without a zero check, so a zero evt yields a wrapper with a
    // zero handle rather than null. Both wrappers passed here are non-owning.
    return (int)OnMouseDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseUp(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseMove(IntPtr ctx, IntPtr evt) {
    return (int)OnMouseMove((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnMouseWheel(IntPtr ctx, IntPtr evt, int delta) {
    // Same as the mouse-down callback, with delta passed along untouched.
    return (int)OnMouseWheel((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false), delta);
  }

  private int SwigDirectorMethodOnKeyDown(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyDown((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr ctx, IntPtr evt) {
    return (int)OnKeyUp((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new InputEvent(evt, false));
  }

  private int SwigDirectorMethodOnInput(IntPtr ctx, IntPtr input) {
    // Unlike every other wrapper in these callbacks, the ParameterDict is created with the
    // ownership flag set to true. A zero input becomes null.
    return (int)OnInput((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), (input == IntPtr.Zero) ? null : new ParameterDict(input, true));
  }

  private int SwigDirectorMethodOnMultiTouch(IntPtr ctx, IntPtr evt) {
    // The touch callbacks wrap evt as a non-owning MultiTouchEvent without a zero check, the same
    // way the mouse callbacks do.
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
    // args is wrapped as a non-owning DocumentEventArgs without a zero check.
    OnDocumentChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), new DocumentEventArgs(args, false));
  }

  private void SwigDirectorMethodNotifyParamsChanged__SWIG_0(IntPtr ctx, string propertyName) {
    // propertyName arrives already marshalled as a managed string and is passed on unchanged.
    NotifyParamsChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false), propertyName);
  }

  private void SwigDirectorMethodNotifyParamsChanged__SWIG_1(IntPtr ctx) {
    NotifyParamsChanged((ctx == IntPtr.Zero) ? null : new ViewContext(ctx, false));
  }

  // Method signatures for Editor::SwigDirector_*
  static private Type[] swigMethodTypes0 = new Type[] { typeof(ViewContext) };
  /// <summary>
  /// Each array is also used on every dispatch by the matching public method, not only during the
  /// connect step.
  /// </summary>
  static private Type[] swigMethodTypes1 = new Type[] { typeof(ViewContext) };
  static private Type[] swigMethodTypes2 = new Type[] { typeof(ViewContext) };
  static private Type[] swigMethodTypes3 = new Type[] { typeof(ViewContext) };
  static private Type[] swigMethodTypes4 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  static private Type[] swigMethodTypes5 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  static private Type[] swigMethodTypes6 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  /// <summary>
  /// The trailing int matches OnMouseWheel's delta parameter. Any change to a virtual method's
  /// parameters needs the same change in its array, or the lookup finds no method.
  /// </summary>
  static private Type[] swigMethodTypes7 = new Type[] { typeof(ViewContext), typeof(InputEvent), typeof(int) };
  static private Type[] swigMethodTypes8 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  static private Type[] swigMethodTypes9 = new Type[] { typeof(ViewContext), typeof(InputEvent) };
  /// <summary>
  /// ParameterDict here must match OnInput's second parameter type exactly.
  /// </summary>
  static private Type[] swigMethodTypes10 = new Type[] { typeof(ViewContext), typeof(ParameterDict) };
  static private Type[] swigMethodTypes11 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  static private Type[] swigMethodTypes12 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  static private Type[] swigMethodTypes13 = new Type[] { typeof(ViewContext), typeof(MultiTouchEvent) };
  static private Type[] swigMethodTypes14 = new Type[] { typeof(ViewContext) };
  static private Type[] swigMethodTypes15 = new Type[] { typeof(ViewContext) };
  static private Type[] swigMethodTypes16 = new Type[] { typeof(ViewContext), typeof(DocumentEventArgs) };
  /// <summary>
  /// The string entry separates this overload from array 18, which lists only ViewContext.
  /// </summary>
  static private Type[] swigMethodTypes17 = new Type[] { typeof(ViewContext), typeof(string) };
  static private Type[] swigMethodTypes18 = new Type[] { typeof(ViewContext) };
}

}
