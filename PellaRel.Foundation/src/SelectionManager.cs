/*
 * Wraps a native selection manager behind a managed handle and forwards every public call to
 * AnyCADPINVOKE along with the stored pointer. The calls cover picking switches, the selection,
 * highlight and override item sets, pick filters, display colors and line and point sizes. Each
 * forwarding method checks AnyCADPINVOKE.SWIGPendingException after the native call and rethrows
 * what it holds, so native errors surface as managed exceptions. The constructor records the
 * pointer and an ownership flag. Dispose, or the finalizer, deletes the native object only when
 * the flag is set, then zeroes the handle. Methods called after disposal pass that zero handle on
 * to native code.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class SelectionManager : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable until each native
  /// call that receives it returns and the finalizer cannot release the object mid-call. Dispose
  /// replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. Dispose clears it
  /// before calling delete, so the delete runs at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false, as for an object owned elsewhere,
  /// disposal only drops the handle and leaves the native object alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SelectionManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can forward an absent object without a null
  /// check here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SelectionManager obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Handles a wrapper collected without an explicit Dispose call, so an owned native object is
  /// still deleted.
  /// </summary>
  ~SelectionManager() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release the finalizer has nothing left to do, so it is suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises explicit Dispose with other callers. Because of the zero check, repeated
    // calls do nothing: with an owned pointer, the first call deletes and zeroes it, and a second
    // call sees zero and returns.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_SelectionManager(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so this wrapper stops referring
        // to it either way.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public SelectionManager() : this(AnyCADPINVOKE.new_SelectionManager(), true) {
  }

  public bool GetDepthTest() {
    // Every method below follows the same order: make the native call, then rethrow any pending
    // exception, then return the result.
    bool ret = AnyCADPINVOKE.SelectionManager_GetDepthTest(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepthTest(bool val) {
    AnyCADPINVOKE.SelectionManager_SetDepthTest(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetHilighting() {
    bool ret = AnyCADPINVOKE.SelectionManager_GetHilighting(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHilighting(bool val) {
    AnyCADPINVOKE.SelectionManager_SetHilighting(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAllowPickNull() {
    bool ret = AnyCADPINVOKE.SelectionManager_GetAllowPickNull(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowPickNull(bool val) {
    AnyCADPINVOKE.SelectionManager_SetAllowPickNull(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMultiPick() {
    bool ret = AnyCADPINVOKE.SelectionManager_GetMultiPick(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMultiPick(bool val) {
    AnyCADPINVOKE.SelectionManager_SetMultiPick(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise the pointer is wrapped in a new
  /// PickedItemSet that is marked as owning it. GetHilight and GetOverride work the same way.
  /// </summary>
  public PickedItemSet GetSelection() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SelectionManager_GetSelection(swigCPtr);
    PickedItemSet ret = (cPtr == global::System.IntPtr.Zero) ? null : new PickedItemSet(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PickedItemSet GetHilight() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SelectionManager_GetHilight(swigCPtr);
    PickedItemSet ret = (cPtr == global::System.IntPtr.Zero) ? null : new PickedItemSet(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PickedItemSet GetOverride() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SelectionManager_GetOverride(swigCPtr);
    PickedItemSet ret = (cPtr == global::System.IntPtr.Zero) ? null : new PickedItemSet(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filter value travels as a raw uint in both directions, with no conversion done here.
  /// </summary>
  public uint GetPickFilter() {
    uint ret = AnyCADPINVOKE.SelectionManager_GetPickFilter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPickFilter(uint val) {
    AnyCADPINVOKE.SelectionManager_SetPickFilter(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The listener is passed by its native handle. AddListener and RemoveListener each forward the
  /// handle of whatever listener they are given.
  /// </summary>
  public void AddListener(PickListener listener) {
    AnyCADPINVOKE.SelectionManager_AddListener(swigCPtr, PickListener.getCPtr(listener));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveListener(PickListener listener) {
    AnyCADPINVOKE.SelectionManager_RemoveListener(swigCPtr, PickListener.getCPtr(listener));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PickedItem GetPickedItem() {
    // Always wraps the returned pointer in a new owning PickedItem, so unlike GetSelection this
    // result is never null. GetHilightedItem and GetSelectedIds follow the same pattern.
    PickedItem ret = new PickedItem(AnyCADPINVOKE.SelectionManager_GetPickedItem(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PickedItem GetHilightedItem() {
    PickedItem ret = new PickedItem(AnyCADPINVOKE.SelectionManager_GetHilightedItem(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectIdSet GetSelectedIds() {
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.SelectionManager_GetSelectedIds(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Select overloads differ only in how the target is named: a numeric node id within a scene,
  /// a SceneNode, an ObjectId, an ObjectId with a sub id, or an ObjectIdList. Each overload calls
  /// its own native entry point and returns that entry point's bool.
  /// </summary>
  public bool Select(Scene pScene, uint nodeId) {
    bool ret = AnyCADPINVOKE.SelectionManager_Select__SWIG_0(swigCPtr, Scene.getCPtr(pScene), nodeId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Select(SceneNode pNode) {
    bool ret = AnyCADPINVOKE.SelectionManager_Select__SWIG_1(swigCPtr, SceneNode.getCPtr(pNode));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Select(Scene pScene, ObjectId id) {
    bool ret = AnyCADPINVOKE.SelectionManager_Select__SWIG_2(swigCPtr, Scene.getCPtr(pScene), ObjectId.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Select(Scene pScene, ObjectId id, ObjectId subId) {
    bool ret = AnyCADPINVOKE.SelectionManager_Select__SWIG_3(swigCPtr, Scene.getCPtr(pScene), ObjectId.getCPtr(id), ObjectId.getCPtr(subId));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Select(Scene pScene, ObjectIdList ids) {
    bool ret = AnyCADPINVOKE.SelectionManager_Select__SWIG_4(swigCPtr, Scene.getCPtr(pScene), ObjectIdList.getCPtr(ids));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EnumShapeFilter is passed as int. The overloads with and without an IntersectPoint go to
  /// separate native entry points, so leaving out the point is not the same as passing null.
  /// </summary>
  public bool SelectSubShape(Scene pScene, uint nodeId, EnumShapeFilter type, uint shapeIndex, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubShape__SWIG_0(swigCPtr, Scene.getCPtr(pScene), nodeId, (int)type, shapeIndex, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubShape(Scene pScene, uint nodeId, EnumShapeFilter type, uint shapeIndex) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubShape__SWIG_1(swigCPtr, Scene.getCPtr(pScene), nodeId, (int)type, shapeIndex);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(Scene pScene, uint nodeId, EnumShapeFilter type, uint topoIdx, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubTopo__SWIG_0(swigCPtr, Scene.getCPtr(pScene), nodeId, (int)type, topoIdx, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(Scene pScene, uint nodeId, EnumShapeFilter type, uint topoIdx) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubTopo__SWIG_1(swigCPtr, Scene.getCPtr(pScene), nodeId, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubShape(Scene pScene, ObjectId id, EnumShapeFilter type, uint shapeIndex, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubShape__SWIG_2(swigCPtr, Scene.getCPtr(pScene), ObjectId.getCPtr(id), (int)type, shapeIndex, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubShape(Scene pScene, ObjectId id, EnumShapeFilter type, uint shapeIndex) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubShape__SWIG_3(swigCPtr, Scene.getCPtr(pScene), ObjectId.getCPtr(id), (int)type, shapeIndex);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These ObjectId forms take an extra ulong tag ahead of the filter type. OverrideSubTopo and
  /// RemoveOverride below take the same tag.
  /// </summary>
  public bool SelectSubTopo(Scene pScene, ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubTopo__SWIG_2(swigCPtr, Scene.getCPtr(pScene), ObjectId.getCPtr(id), tag, (int)type, topoIdx, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(Scene pScene, ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx) {
    bool ret = AnyCADPINVOKE.SelectionManager_SelectSubTopo__SWIG_3(swigCPtr, Scene.getCPtr(pScene), ObjectId.getCPtr(id), tag, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marks a sub-topology for the override set, described by the same id, tag, type and index
  /// values that RemoveOverride accepts.
  /// </summary>
  public bool OverrideSubTopo(Scene pScene, ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx) {
    bool ret = AnyCADPINVOKE.SelectionManager_OverrideSubTopo__SWIG_0(swigCPtr, Scene.getCPtr(pScene), ObjectId.getCPtr(id), tag, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload names the sub-topology through a PickedItem's handle instead of separate fields.
  /// </summary>
  public bool OverrideSubTopo(Scene pScene, PickedItem item) {
    bool ret = AnyCADPINVOKE.SelectionManager_OverrideSubTopo__SWIG_1(swigCPtr, Scene.getCPtr(pScene), PickedItem.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no Scene argument, unlike OverrideSubTopo.
  /// </summary>
  public void RemoveOverride(ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx) {
    AnyCADPINVOKE.SelectionManager_RemoveOverride(swigCPtr, ObjectId.getCPtr(id), tag, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes an entry by numeric node id. DeSelect does the same by PickedItem handle.
  /// </summary>
  public void DeSelectById(uint nodeId) {
    AnyCADPINVOKE.SelectionManager_DeSelectById(swigCPtr, nodeId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DeSelect(PickedItem id) {
    AnyCADPINVOKE.SelectionManager_DeSelect(swigCPtr, PickedItem.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear(bool) and Clear() call different native entry points, so the parameterless form is not
  /// simply Clear(false) or Clear(true) on this side.
  /// </summary>
  public void Clear(bool bNotify) {
    AnyCADPINVOKE.SelectionManager_Clear__SWIG_0(swigCPtr, bNotify);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    AnyCADPINVOKE.SelectionManager_Clear__SWIG_1(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the override set; the selection itself is handled by Clear.
  /// </summary>
  public void ClearOverride() {
    AnyCADPINVOKE.SelectionManager_ClearOverride(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ClearPickFilters and ResetPickFilters act on every filter at once, while AddPickFilter and
  /// ClearPickFilter take a single EnumShapeFilter passed as int.
  /// </summary>
  public void ClearPickFilters() {
    AnyCADPINVOKE.SelectionManager_ClearPickFilters(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetPickFilters() {
    AnyCADPINVOKE.SelectionManager_ResetPickFilters(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPickFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.SelectionManager_AddPickFilter(swigCPtr, (int)filter);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearPickFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.SelectionManager_ClearPickFilter(swigCPtr, (int)filter);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colors go to native code by Vector3 handle. Each color getter returns a new owning Vector3
  /// around the pointer it receives.
  /// </summary>
  public void SetSelectionColor(Vector3 color) {
    AnyCADPINVOKE.SelectionManager_SetSelectionColor(swigCPtr, Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetSelectionColor() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.SelectionManager_GetSelectionColor(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHilightingColor(Vector3 color) {
    AnyCADPINVOKE.SelectionManager_SetHilightingColor(swigCPtr, Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetHilightingColor() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.SelectionManager_GetHilightingColor(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverrideColor(Vector3 color) {
    AnyCADPINVOKE.SelectionManager_SetOverrideColor(swigCPtr, Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetOverrideColor() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.SelectionManager_GetOverrideColor(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The width is a byte, so values are limited to the range 0 to 255.
  /// </summary>
  public void SetLineWidth(byte width) {
    AnyCADPINVOKE.SelectionManager_SetLineWidth(swigCPtr, width);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte GetLineWidth() {
    byte ret = AnyCADPINVOKE.SelectionManager_GetLineWidth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPointSize(float size) {
    AnyCADPINVOKE.SelectionManager_SetPointSize(swigCPtr, size);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPointSize() {
    float ret = AnyCADPINVOKE.SelectionManager_GetPointSize(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The style is sent as int. No matching getter is defined here.
  /// </summary>
  public void SetPointStyle(EnumPointStyle style) {
    AnyCADPINVOKE.SelectionManager_SetPointStyle(swigCPtr, (int)style);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the item handle together with integer x and y coordinates and returns the native bool.
  /// </summary>
  public bool Hilight(PickedItem id, int x, int y) {
    bool ret = AnyCADPINVOKE.SelectionManager_Hilight(swigCPtr, PickedItem.getCPtr(id), x, y);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other Select overloads, this one returns nothing. It takes multiPick as a per-call
  /// argument, separate from the stored SetMultiPick value.
  /// </summary>
  public void Select(PickedItem id, bool multiPick, int x, int y) {
    AnyCADPINVOKE.SelectionManager_Select__SWIG_5(swigCPtr, PickedItem.getCPtr(id), multiPick, x, y);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both queries pass only the item handle and return the native bool.
  /// </summary>
  public bool IsSelected(PickedItem id) {
    bool ret = AnyCADPINVOKE.SelectionManager_IsSelected(swigCPtr, PickedItem.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsHilighted(PickedItem id) {
    bool ret = AnyCADPINVOKE.SelectionManager_IsHilighted(swigCPtr, PickedItem.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
