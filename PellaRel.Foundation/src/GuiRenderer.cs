/*
 * Lets managed code implement a GUI renderer that the native viewer calls back into. At
 * construction the object checks which of the six virtual hooks a subclass overrides, and hands
 * native code a delegate for each one. Native calls to Initialize, Destroy, DrawGUI, OnTimer,
 * OnPostDraw or OnDrawUI then reach the managed override, with the native viewer wrapped as a
 * non-owning Viewer. When a hook is not overridden, or an override calls the base, the call goes
 * to the native implementation instead.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GuiRenderer : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GuiRenderer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GuiRenderer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GuiRenderer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GuiRenderer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GuiRenderer() : this(AnyCADPINVOKE.new_GuiRenderer(), true) {
    // This must follow the handle setup in the chained constructor, because connecting passes
    // swigCPtr to native code. Wrappers built from an existing pointer skip this step and get no
    // callbacks.
    SwigDirectorConnect();
  }

  public GuiRenderer GetSlaveGui() {
    IntPtr cPtr = AnyCADPINVOKE.GuiRenderer_GetSlaveGui(swigCPtr);
    // The slave wrapper does not own its pointer, so disposing it never deletes the native
    // renderer.
    return (cPtr == IntPtr.Zero) ? null : new GuiRenderer(cPtr, false);
  }

  public void SetSlaveGui(GuiRenderer val) {
    AnyCADPINVOKE.GuiRenderer_SetSlaveGui(swigCPtr, GuiRenderer.getCPtr(val));
  }

  public bool GetFocused() {
    bool ret = AnyCADPINVOKE.GuiRenderer_GetFocused(swigCPtr);
    return ret;
  }

  public virtual bool Initialize(Viewer pVewer) {
    // When a subclass overrides Initialize, base.Initialize called from that override takes the
    // explicit native path. That runs the native base behaviour instead of calling back into the
    // override and looping.
    bool ret = (SwigDerivedClassHasMethod("Initialize", swigMethodTypes0) ? AnyCADPINVOKE.GuiRenderer_InitializeSwigExplicitGuiRenderer(swigCPtr, Viewer.getCPtr(pVewer)) : AnyCADPINVOKE.GuiRenderer_Initialize(swigCPtr, Viewer.getCPtr(pVewer)));
    return ret;
  }

  public virtual void Destroy() {
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes1)) AnyCADPINVOKE.GuiRenderer_DestroySwigExplicitGuiRenderer(swigCPtr); else AnyCADPINVOKE.GuiRenderer_Destroy(swigCPtr);
  }

  public virtual void DrawGUI(Viewer viewer) {
    if (SwigDerivedClassHasMethod("DrawGUI", swigMethodTypes2)) AnyCADPINVOKE.GuiRenderer_DrawGUISwigExplicitGuiRenderer(swigCPtr, Viewer.getCPtr(viewer)); else AnyCADPINVOKE.GuiRenderer_DrawGUI(swigCPtr, Viewer.getCPtr(viewer));
  }

  public virtual void OnTimer(Viewer pViewer, float tick) {
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes3)) AnyCADPINVOKE.GuiRenderer_OnTimerSwigExplicitGuiRenderer(swigCPtr, Viewer.getCPtr(pViewer), tick); else AnyCADPINVOKE.GuiRenderer_OnTimer(swigCPtr, Viewer.getCPtr(pViewer), tick);
  }

  public virtual void OnPostDraw(Viewer pViewer, float tick) {
    if (SwigDerivedClassHasMethod("OnPostDraw", swigMethodTypes4)) AnyCADPINVOKE.GuiRenderer_OnPostDrawSwigExplicitGuiRenderer(swigCPtr, Viewer.getCPtr(pViewer), tick); else AnyCADPINVOKE.GuiRenderer_OnPostDraw(swigCPtr, Viewer.getCPtr(pViewer), tick);
  }

  protected virtual void OnDrawUI(Viewer viewer) {
    if (SwigDerivedClassHasMethod("OnDrawUI", swigMethodTypes5)) AnyCADPINVOKE.GuiRenderer_OnDrawUISwigExplicitGuiRenderer(swigCPtr, Viewer.getCPtr(viewer)); else AnyCADPINVOKE.GuiRenderer_OnDrawUI(swigCPtr, Viewer.getCPtr(viewer));
  }

  private void SwigDirectorConnect() {
    // Only overridden hooks get a delegate; the others stay null and are passed to native code as
    // null.
    if (SwigDerivedClassHasMethod("Initialize", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateGuiRenderer_0(SwigDirectorMethodInitialize);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateGuiRenderer_1(SwigDirectorMethodDestroy);
    if (SwigDerivedClassHasMethod("DrawGUI", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateGuiRenderer_2(SwigDirectorMethodDrawGUI);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateGuiRenderer_3(SwigDirectorMethodOnTimer);
    if (SwigDerivedClassHasMethod("OnPostDraw", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateGuiRenderer_4(SwigDirectorMethodOnPostDraw);
    if (SwigDerivedClassHasMethod("OnDrawUI", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateGuiRenderer_5(SwigDirectorMethodOnDrawUI);
    // The delegates live in fields of this object, which keeps them reachable, and so not
    // collected, while native code can still call them through the marshaled pointers.
    AnyCADPINVOKE.GuiRenderer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The parameter types pick the exact overload. Non-public members are searched too because
    // OnDrawUI is protected.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // GetMethod returns the most derived declaration, so this is true only when a class below
    // GuiRenderer declares the method. For example, a subclass overriding DrawGUI(Viewer) is
    // returned as DeclaringType, and IsSubclassOf gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(GuiRenderer));
    return hasDerivedMethod;
  }

  private global::System.Boolean SwigDirectorMethodInitialize(global::System.IntPtr jarg1) {
    // The viewer wrapper does not own the native viewer, so it never deletes it; a zero pointer
    // arrives as null.
    global::PellaRel.Foundation.Viewer pVewer = (jarg1 == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.Viewer(jarg1, false);
    return Initialize(pVewer);
  }

  private void SwigDirectorMethodDestroy() {
    Destroy();
  }

  private void SwigDirectorMethodDrawGUI(global::System.IntPtr jarg1) {
    global::PellaRel.Foundation.Viewer viewer = (jarg1 == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.Viewer(jarg1, false);
    DrawGUI(viewer);
  }

  private void SwigDirectorMethodOnTimer(global::System.IntPtr jarg1, float jarg2) {
    global::PellaRel.Foundation.Viewer pViewer = (jarg1 == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.Viewer(jarg1, false);
    OnTimer(pViewer, jarg2);
  }

  private void SwigDirectorMethodOnPostDraw(global::System.IntPtr jarg1, float jarg2) {
    global::PellaRel.Foundation.Viewer pViewer = (jarg1 == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.Viewer(jarg1, false);
    OnPostDraw(pViewer, jarg2);
  }

  private void SwigDirectorMethodOnDrawUI(global::System.IntPtr jarg1) {
    global::PellaRel.Foundation.Viewer viewer = (jarg1 == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.Viewer(jarg1, false);
    OnDrawUI(viewer);
  }

  /// <summary>
  /// These signatures mirror the hooks, with the viewer passed as a raw pointer. Their order
  /// matches the delegate arguments of the connect call.
  /// </summary>
  internal delegate bool SwigDelegateGuiRenderer_0(IntPtr pVewer);
  internal delegate void SwigDelegateGuiRenderer_1();
  internal delegate void SwigDelegateGuiRenderer_2(IntPtr viewer);
  internal delegate void SwigDelegateGuiRenderer_3(IntPtr pViewer, float tick);
  internal delegate void SwigDelegateGuiRenderer_4(IntPtr pViewer, float tick);
  internal delegate void SwigDelegateGuiRenderer_5(IntPtr viewer);
  private SwigDelegateGuiRenderer_0 swigDelegate0;
  private SwigDelegateGuiRenderer_1 swigDelegate1;
  private SwigDelegateGuiRenderer_2 swigDelegate2;
  private SwigDelegateGuiRenderer_3 swigDelegate3;
  private SwigDelegateGuiRenderer_4 swigDelegate4;
  private SwigDelegateGuiRenderer_5 swigDelegate5;

  /// <summary>
  /// Each array lists one hook's parameter types in order and must match that hook's signature for
  /// the override lookup to find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Viewer) };
  private static Type[] swigMethodTypes1 = new Type[] {};
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Viewer) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(Viewer), typeof(float) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(Viewer), typeof(float) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(Viewer) };
}

}
