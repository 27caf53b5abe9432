/*
 * Wraps a native view context in a managed IDisposable handle and forwards every call to the
 * native layer with the held pointer. A context is built from a Viewer. From it callers reach the
 * scenes, camera, selection, snapping, render settings and materials; set the mouse buttons and
 * key modifiers for pan, orbit and pick; set pick and display filters; and drive zoom, pan, orbit
 * and coordinate conversion. Object results come back as new wrappers, or as null when the native
 * pointer is zero. After Dispose the held handle is zero, so any later call passes a null pointer
 * to the native side.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ViewContext : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the garbage collector cannot finalize the
  /// wrapper while a native call is still using it. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  // 本地是否引用
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes that object; with
  /// false, this wrapper only drops its handle and never deletes.
  /// </summary>
  public ViewContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers hand a possibly null wrapper to native calls: null becomes a zero handle instead
  /// of throwing, which IsSame and the setters rely on.
  /// </summary>
  public static HandleRef getCPtr(ViewContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  // C++析构函数
  ~ViewContext() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  /// <summary>
  /// 释放代码分配的C++内存
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero check make repeated or concurrent calls harmless. The first call clears
  /// the owner flag before deleting and then zeroes the handle, so a second call sees a zero handle
  /// and does nothing. A non-owning wrapper skips the delete and only zeroes its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ViewContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native context for the viewer and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public ViewContext(Viewer viewer) : this(AnyCADPINVOKE.new_ViewContext(Viewer.getCPtr(viewer)), true) {
  }

  public SceneManager GetSceneManager() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetSceneManager(swigCPtr);
    // A zero pointer becomes null. Otherwise a new wrapper is built with the ownership flag true,
    // so each call returns a separate wrapper around the returned pointer; the other getters that
    // check for zero follow the same pattern.
    return (cPtr == IntPtr.Zero) ? null : new SceneManager(cPtr, true);
  }

  public Document GetDocument() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetDocument(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Document(cPtr, true);
  }

  public void SetDocument(Document val) {
    AnyCADPINVOKE.ViewContext_SetDocument(swigCPtr, Document.getCPtr(val));
    // Raises any exception the native side queued during the call. Setters that take wrapper
    // arguments check for this; setters that take plain values do not.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetUpdateTicket() {
    uint ret = AnyCADPINVOKE.ViewContext_GetUpdateTicket(swigCPtr);
    return ret;
  }

  public void SetUpdateTicket(uint val) {
    AnyCADPINVOKE.ViewContext_SetUpdateTicket(swigCPtr, val);
  }

  public Vector3 GetOrbitPivot() {
    // Passes ownership flag false, while ScreenPointToWorldPoint passes true for its Vector3
    // result.
    Vector3 ret = new Vector3(AnyCADPINVOKE.ViewContext_GetOrbitPivot(swigCPtr), false);
    return ret;
  }

  public bool GetFixedOrbitPivot() {
    bool ret = AnyCADPINVOKE.ViewContext_GetFixedOrbitPivot(swigCPtr);
    return ret;
  }

  public void SetFixedOrbitPivot(bool val) {
    AnyCADPINVOKE.ViewContext_SetFixedOrbitPivot(swigCPtr, val);
  }

  public Vector3 GetOrbitAxis() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ViewContext_GetOrbitAxis(swigCPtr), false);
    return ret;
  }

  public void SetOrbitAxis(Vector3 val) {
    AnyCADPINVOKE.ViewContext_SetOrbitAxis(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumMouseButton GetPanButton() {
    // The native int is cast directly to the enum, so a value that matches no member still comes
    // through unchanged. The modifier getters below do the same.
    EnumMouseButton ret = (EnumMouseButton)AnyCADPINVOKE.ViewContext_GetPanButton(swigCPtr);
    return ret;
  }

  public void SetPanButton(EnumMouseButton val) {
    // The enum goes to the native side as its underlying int value.
    AnyCADPINVOKE.ViewContext_SetPanButton(swigCPtr, (int)val);
  }

  public EnumMouseButton GetOrbitButton() {
    EnumMouseButton ret = (EnumMouseButton)AnyCADPINVOKE.ViewContext_GetOrbitButton(swigCPtr);
    return ret;
  }

  public void SetOrbitButton(EnumMouseButton val) {
    AnyCADPINVOKE.ViewContext_SetOrbitButton(swigCPtr, (int)val);
  }

  public EnumMouseButton GetPickButton() {
    EnumMouseButton ret = (EnumMouseButton)AnyCADPINVOKE.ViewContext_GetPickButton(swigCPtr);
    return ret;
  }

  public void SetPickButton(EnumMouseButton val) {
    AnyCADPINVOKE.ViewContext_SetPickButton(swigCPtr, (int)val);
  }

  public EnumKeyModifier GetPanKeyModifier() {
    EnumKeyModifier ret = (EnumKeyModifier)AnyCADPINVOKE.ViewContext_GetPanKeyModifier(swigCPtr);
    return ret;
  }

  public void SetPanKeyModifier(EnumKeyModifier val) {
    AnyCADPINVOKE.ViewContext_SetPanKeyModifier(swigCPtr, (int)val);
  }

  public EnumKeyModifier GetOrbitKeyModifier() {
    EnumKeyModifier ret = (EnumKeyModifier)AnyCADPINVOKE.ViewContext_GetOrbitKeyModifier(swigCPtr);
    return ret;
  }

  public void SetOrbitKeyModifier(EnumKeyModifier val) {
    AnyCADPINVOKE.ViewContext_SetOrbitKeyModifier(swigCPtr, (int)val);
  }

  public EnumKeyModifier GetPickKeyModifier() {
    EnumKeyModifier ret = (EnumKeyModifier)AnyCADPINVOKE.ViewContext_GetPickKeyModifier(swigCPtr);
    return ret;
  }

  public void SetPickKeyModifier(EnumKeyModifier val) {
    AnyCADPINVOKE.ViewContext_SetPickKeyModifier(swigCPtr, (int)val);
  }

  public EnumKeyModifier GetMultiPickModifier() {
    EnumKeyModifier ret = (EnumKeyModifier)AnyCADPINVOKE.ViewContext_GetMultiPickModifier(swigCPtr);
    return ret;
  }

  public void SetMultiPickModifier(EnumKeyModifier val) {
    AnyCADPINVOKE.ViewContext_SetMultiPickModifier(swigCPtr, (int)val);
  }

  public bool GetRectPick() {
    bool ret = AnyCADPINVOKE.ViewContext_GetRectPick(swigCPtr);
    return ret;
  }

  public void SetRectPick(bool val) {
    AnyCADPINVOKE.ViewContext_SetRectPick(swigCPtr, val);
  }

  public bool GetFreeOrbit() {
    bool ret = AnyCADPINVOKE.ViewContext_GetFreeOrbit(swigCPtr);
    return ret;
  }

  public void SetFreeOrbit(bool val) {
    AnyCADPINVOKE.ViewContext_SetFreeOrbit(swigCPtr, val);
  }

  public bool GetZoomByWheel() {
    bool ret = AnyCADPINVOKE.ViewContext_GetZoomByWheel(swigCPtr);
    return ret;
  }

  public void SetZoomByWheel(bool val) {
    AnyCADPINVOKE.ViewContext_SetZoomByWheel(swigCPtr, val);
  }

  public bool GetSnapGrid() {
    bool ret = AnyCADPINVOKE.ViewContext_GetSnapGrid(swigCPtr);
    return ret;
  }

  public void SetSnapGrid(bool val) {
    AnyCADPINVOKE.ViewContext_SetSnapGrid(swigCPtr, val);
  }

  public Vector3 GetWorldUp() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ViewContext_GetWorldUp(swigCPtr), false);
    return ret;
  }

  public void SetWorldUp(Vector3 val) {
    AnyCADPINVOKE.ViewContext_SetWorldUp(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectId GetViewId() {
    // Built with ownership flag true, unlike the Vector3 getters above, which pass false.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ViewContext_GetViewId(swigCPtr), true);
    return ret;
  }

  public void SetViewId(ObjectId val) {
    AnyCADPINVOKE.ViewContext_SetViewId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSame(ViewContext ctx) {
    // A null ctx reaches the native comparison as a zero handle through getCPtr and does not throw
    // here.
    bool ret = AnyCADPINVOKE.ViewContext_IsSame(swigCPtr, ViewContext.getCPtr(ctx));
    return ret;
  }

  public void Destroy() {
    // Leaves the handle and the owner flag unchanged, so Dispose still runs its own delete step
    // later when this wrapper owns the pointer.
    AnyCADPINVOKE.ViewContext_Destroy(swigCPtr);
  }

  public Scene GetScene() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetScene(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
  }

  public Scene GetTempScene() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetTempScene(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
  }

  public Scene GetScene2D() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetScene2D(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
  }

  public SelectionManager GetSelectionManager() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetSelectionManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SelectionManager(cPtr, true);
  }

  public Camera GetCamera() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetCamera(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Camera(cPtr, true);
  }

  public void SetOrbitPivot(Vector3 center) {
    AnyCADPINVOKE.ViewContext_SetOrbitPivot(swigCPtr, Vector3.getCPtr(center));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUserOrbitPivot(Vector3 center) {
    AnyCADPINVOKE.ViewContext_SetUserOrbitPivot(swigCPtr, Vector3.getCPtr(center));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetOrbitPivot() {
    AnyCADPINVOKE.ViewContext_ResetOrbitPivot(swigCPtr);
  }

  public void ClearPickFilters() {
    AnyCADPINVOKE.ViewContext_ClearPickFilters(swigCPtr);
  }

  public void ResetPickFilters() {
    AnyCADPINVOKE.ViewContext_ResetPickFilters(swigCPtr);
  }

  public void AddPickFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.ViewContext_AddPickFilter(swigCPtr, (int)filter);
  }

  public void ClearPickFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.ViewContext_ClearPickFilter(swigCPtr, (int)filter);
  }

  /// <summary>
  /// Takes the whole filter as a raw uint, which GetPickFilter returns in the same form.
  /// AddPickFilter and ClearPickFilter instead pass one enum member converted to int.
  /// </summary>
  public void SetPickFilter(uint filter) {
    AnyCADPINVOKE.ViewContext_SetPickFilter(swigCPtr, filter);
  }

  public uint GetPickFilter() {
    uint ret = AnyCADPINVOKE.ViewContext_GetPickFilter(swigCPtr);
    return ret;
  }

  public void ResetDisplayFilters() {
    AnyCADPINVOKE.ViewContext_ResetDisplayFilters(swigCPtr);
  }

  /// <summary>
  /// Takes a single enum member cast to int, not the uint form that SetPickFilter uses.
  /// </summary>
  public void SetDisplayFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.ViewContext_SetDisplayFilter(swigCPtr, (int)filter);
  }

  public void AddDisplayFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.ViewContext_AddDisplayFilter(swigCPtr, (int)filter);
  }

  public void ClearDisplayFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.ViewContext_ClearDisplayFilter(swigCPtr, (int)filter);
  }

  public void ClearAll() {
    AnyCADPINVOKE.ViewContext_ClearAll(swigCPtr);
  }

  public void ClearSelection() {
    AnyCADPINVOKE.ViewContext_ClearSelection(swigCPtr);
  }

  public void ClearTemp() {
    AnyCADPINVOKE.ViewContext_ClearTemp(swigCPtr);
  }

  /// <summary>
  /// The material is keyed by the filter type cast to int. A null material is passed as a zero
  /// handle, and any queued native exception is raised afterwards.
  /// </summary>
  public void SetDefaultMaterial(EnumShapeFilter type, MaterialInstance material) {
    AnyCADPINVOKE.ViewContext_SetDefaultMaterial(swigCPtr, (int)type, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialInstance GetDefaultMaterial(EnumShapeFilter type) {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetDefaultMaterial(swigCPtr, (int)type);
    return (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
  }

  public void SetPreviewMaterial(EnumShapeFilter type, MaterialInstance material) {
    AnyCADPINVOKE.ViewContext_SetPreviewMaterial(swigCPtr, (int)type, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialInstance GetPreviewMaterial(EnumShapeFilter type) {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetPreviewMaterial(swigCPtr, (int)type);
    return (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
  }

  public TempViewContext GetTempContext() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetTempContext(swigCPtr);
    // Passes ownership flag false, as GetSnapEngine does, while the other object getters pass
    // true.
    return (cPtr == IntPtr.Zero) ? null : new TempViewContext(cPtr, false);
  }

  public SnapEngine GetSnapEngine() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetSnapEngine(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SnapEngine(cPtr, false);
  }

  public RenderSettings GetRenderSettings() {
    IntPtr cPtr = AnyCADPINVOKE.ViewContext_GetRenderSettings(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RenderSettings(cPtr, true);
  }

  /// <summary>
  /// Width and height are unsigned, so negative sizes cannot be passed; a caller holding signed
  /// values has to convert them first.
  /// </summary>
  public void Resize(uint width, uint height) {
    AnyCADPINVOKE.ViewContext_Resize(swigCPtr, width, height);
  }

  public void RequestUpdate(EnumUpdateFlags flag) {
    AnyCADPINVOKE.ViewContext_RequestUpdate(swigCPtr, (int)flag);
  }

  public void ZoomToExtend(float ratio) {
    AnyCADPINVOKE.ViewContext_ZoomToExtend(swigCPtr, ratio);
  }

  public void ZoomToBox(AABox bbox, float ratio) {
    AnyCADPINVOKE.ViewContext_ZoomToBox(swigCPtr, AABox.getCPtr(bbox), ratio);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Zoom(int x, int y, int delta) {
    // The point and delta are signed ints handed straight to the native side, so the sign of delta
    // reaches it unchanged.
    AnyCADPINVOKE.ViewContext_Zoom(swigCPtr, x, y, delta);
  }

  public void Pan(int offsetX, int offsetY) {
    AnyCADPINVOKE.ViewContext_Pan(swigCPtr, offsetX, offsetY);
  }

  public void Orbit(int offsetX, int offsetY, bool fixedAxis) {
    // The two overloads call different native entry points. The two-argument form passes no
    // fixed-axis choice and leaves that to the native side.
    AnyCADPINVOKE.ViewContext_Orbit__SWIG_0(swigCPtr, offsetX, offsetY, fixedAxis);
  }

  public void Orbit(int offsetX, int offsetY) {
    AnyCADPINVOKE.ViewContext_Orbit__SWIG_1(swigCPtr, offsetX, offsetY);
  }

  public void UpdateWorld() {
    AnyCADPINVOKE.ViewContext_UpdateWorld(swigCPtr);
  }

  public Vector3 ScreenPointToWorldPoint(uint x, uint y, float z) {
    // The result wrapper owns its pointer (flag true), as do the results of
    // WorldPointToSceenPoint, WindowPointToRay and SnapPoint.
    Vector3 ret = new Vector3(AnyCADPINVOKE.ViewContext_ScreenPointToWorldPoint(swigCPtr, x, y, z), true);
    return ret;
  }

  public Vector3 WorldPointToSceenPoint(Vector3 pt) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ViewContext_WorldPointToSceenPoint(swigCPtr, Vector3.getCPtr(pt)), true);
    // This is the only conversion that takes a wrapper argument, and the only one that checks for
    // a queued native exception.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ray WindowPointToRay(uint x, uint y) {
    Ray ret = new Ray(AnyCADPINVOKE.ViewContext_WindowPointToRay(swigCPtr, x, y), true);
    return ret;
  }

  public PickedItem SnapPoint(int x, int y) {
    // Unlike the nullable getters, this does no zero-pointer check and wraps the pointer as
    // returned.
    PickedItem ret = new PickedItem(AnyCADPINVOKE.ViewContext_SnapPoint(swigCPtr, x, y), true);
    return ret;
  }

}

}
