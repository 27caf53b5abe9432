/*
 * Wraps native scene objects in .NET classes that each hold a native pointer and a flag saying
 * whether the wrapper owns it. SceneIO offers static load and save calls that pass file names or
 * wrapped objects to the native layer. SceneManager forwards camera, crop box, display filter,
 * scene and selection calls for one native instance. Returned pointers become new wrappers, or
 * null for a zero pointer where the code checks for it. Most calls then rethrow any pending native
 * exception before returning. Dispose releases an owned native object once and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

/// <summary>
/// Holds one native SceneIO pointer, although all load, save and filter calls are static and never
/// use it.
/// </summary>
public class SceneIO : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each platform invoke call that receives it
  /// returns, so the finalizer cannot delete the native object during a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, it only forgets the pointer. It is
  /// protected, so derived classes can read or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying it. Pass cMemoryOwn true only if this wrapper alone
  /// should delete the native object.
  /// </summary>
  public SceneIO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a SceneIO to native code. A null wrapper maps to a zero handle, so
  /// native code receives a null pointer instead of .NET throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SceneIO obj) {
    if (obj != null)
    {
        return obj.swigCPtr; 
    }else
    {
        return new HandleRef(null, IntPtr.Zero);
    }  
      
  
  }

  /// <summary>
  /// The disposing flag is not read in the body, so the finalizer releases the native object
  /// exactly as an explicit Dispose would.
  /// </summary>
  ~SceneIO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer after an explicit dispose. If it ran anyway, the zeroed handle would
    // make the second pass do nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes a user-thread Dispose against the finalizer thread so the two cannot both see a
    // live handle at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant or later call cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_SceneIO(swigCPtr);
        }
        // Zeroed even for a non-owning wrapper, so a disposed wrapper passes a null pointer to any
        // later native call instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null when the native load yields a zero pointer. Otherwise the returned node wrapper
  /// is marked as owning. If an exception is pending, the wrapper built just before is dropped and
  /// its finalizer releases the node.
  /// </summary>
  public static SceneNode Load(string fileName) {
    IntPtr cPtr = AnyCADPINVOKE.SceneIO_Load__SWIG_0(fileName);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same flow as the string overload, but the path goes through Path.getCPtr, so a null Path
  /// reaches native code as a zero handle.
  /// </summary>
  public static SceneNode Load(Path fileName) {
    IntPtr cPtr = AnyCADPINVOKE.SceneIO_Load__SWIG_1(Path.getCPtr(fileName));
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from native code. A pending native exception takes precedence, so
  /// false is returned only when the native call finished without one.
  /// </summary>
  public static bool Save(Scene scene, string fileName) {
    bool ret = AnyCADPINVOKE.SceneIO_Save__SWIG_0(Scene.getCPtr(scene), fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Saves a single node rather than a whole scene. A null node passes as a zero handle.
  /// </summary>
  public static bool Save(SceneNode node, string fileName) {
    bool ret = AnyCADPINVOKE.SceneIO_Save__SWIG_1(SceneNode.getCPtr(node), fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other calls here, this one does not check for a pending native exception and
  /// returns the native string as received.
  /// </summary>
  public static string FormatFilters() {
    string ret = AnyCADPINVOKE.SceneIO_FormatFilters();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native SceneIO and takes ownership, so disposing this instance deletes it.
  /// </summary>
  public SceneIO() : this(AnyCADPINVOKE.new_SceneIO(), true) {
  }

}
/// <summary>
/// Wraps one native SceneManager. Every instance method passes its own handle as the first
/// argument, so no call may follow Dispose, which leaves that handle zeroed.
/// </summary>
public class SceneManager : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private here, so unlike SceneIO's flag a derived class cannot change ownership after
  /// construction.
  /// </summary>
  private bool swigCMemOwnBase;
  
  /// <summary>
  /// EditorBrowsable Never hides this pointer constructor from editor completion; it still stays
  /// public for other wrappers.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public SceneManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SceneManager obj) {
    if (obj != null)
    {
        return obj.swigCPtr; 
    }else
    {
        return new HandleRef(null, IntPtr.Zero);
    }  
      
  
  }

  ~SceneManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_SceneManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native manager sized by width and height and owns it. Both are unsigned, so a
  /// negative int from caller code needs a cast or conversion first.
  /// </summary>
  public SceneManager(uint width, uint height) : this(AnyCADPINVOKE.new_SceneManager(width, height), true) {
  }

  /// <summary>
  /// Each call builds a new owning Camera wrapper around the returned pointer, so two calls give
  /// two distinct wrapper objects. A zero pointer gives null.
  /// </summary>
  public Camera GetCamera() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetCamera(swigCPtr);
    Camera ret = (cPtr == IntPtr.Zero) ? null : new Camera(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Camera GetCropCamera() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetCropCamera(swigCPtr);
    Camera ret = (cPtr == IntPtr.Zero) ? null : new Camera(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectionManager GetSelectionManager() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetSelectionManager(swigCPtr);
    SelectionManager ret = (cPtr == IntPtr.Zero) ? null : new SelectionManager(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The box wrapper is created with ownership false and without a zero-pointer check, so it is
  /// never null and disposing it does not delete native data. The same holds for GetSceneBBox and
  /// GetCropBox.
  /// </summary>
  public AABox GetWorldBBox() {
    AABox ret = new AABox(AnyCADPINVOKE.SceneManager_GetWorldBBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AABox GetSceneBBox() {
    AABox ret = new AABox(AnyCADPINVOKE.SceneManager_GetSceneBBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CoordinateGridWidget GetCoodinateGrid() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetCoodinateGrid(swigCPtr);
    CoordinateGridWidget ret = (cPtr == IntPtr.Zero) ? null : new CoordinateGridWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero handle through CoordinateGridWidget.getCPtr rather than throwing in
  /// .NET.
  /// </summary>
  public void SetCoodinateGrid(CoordinateGridWidget val) {
    AnyCADPINVOKE.SceneManager_SetCoodinateGrid(swigCPtr, CoordinateGridWidget.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Background GetBackground() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetBackground(swigCPtr);
    Background ret = (cPtr == IntPtr.Zero) ? null : new Background(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the grid setter, a null background reaches native code as a zero handle.
  /// </summary>
  public void SetBackground(Background val) {
    AnyCADPINVOKE.SceneManager_SetBackground(swigCPtr, Background.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AABox GetCropBox() {
    AABox ret = new AABox(AnyCADPINVOKE.SceneManager_GetCropBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The box is passed by handle. Any copying or retention of it happens in native code.
  /// </summary>
  public void SetCropBox(AABox val) {
    AnyCADPINVOKE.SceneManager_SetCropBox(swigCPtr, AABox.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The crop box flags are forwarded as plain bools in both directions, with no caching on the
  /// .NET side.
  /// </summary>
  public bool GetUseCropBox() {
    bool ret = AnyCADPINVOKE.SceneManager_GetUseCropBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseCropBox(bool val) {
    AnyCADPINVOKE.SceneManager_SetUseCropBox(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDrawCropBox() {
    bool ret = AnyCADPINVOKE.SceneManager_GetDrawCropBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawCropBox(bool val) {
    AnyCADPINVOKE.SceneManager_SetDrawCropBox(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The filter is a raw uint mask as native code holds it. AddDisplayFilter and ClearDisplayFilter
  /// change it through EnumShapeFilter values instead.
  /// </summary>
  public uint GetDisplayFilter() {
    uint ret = AnyCADPINVOKE.SceneManager_GetDisplayFilter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDisplayFilter(uint val) {
    AnyCADPINVOKE.SceneManager_SetDisplayFilter(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned uint id is the key that RemoveScene and FindScene take later.
  /// </summary>
  public uint AddScene(Scene scene) {
    uint ret = AnyCADPINVOKE.SceneManager_AddScene(swigCPtr, Scene.getCPtr(scene));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is the native result. This wrapper keeps no list of ids to check against.
  /// </summary>
  public bool RemoveScene(uint sceneId) {
    bool ret = AnyCADPINVOKE.SceneManager_RemoveScene(swigCPtr, sceneId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code finds no scene for the id. Otherwise the result is a new owning
  /// Scene wrapper.
  /// </summary>
  public Scene FindScene(uint sceneId) {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_FindScene(swigCPtr, sceneId);
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetScene, GetTempScene and GetScene2D share one pattern: null for a zero pointer, else a new
  /// owning Scene wrapper per call.
  /// </summary>
  public Scene GetScene() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetScene(swigCPtr);
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Scene GetTempScene() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetTempScene(swigCPtr);
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Scene GetScene2D() {
    IntPtr cPtr = AnyCADPINVOKE.SceneManager_GetScene2D(swigCPtr);
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetDisplayFilters() {
    AnyCADPINVOKE.SceneManager_ResetDisplayFilters(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int for the native call, so the native code receives its underlying
  /// numeric value unchanged.
  /// </summary>
  public void AddDisplayFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.SceneManager_AddDisplayFilter(swigCPtr, (int)filter);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearDisplayFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.SceneManager_ClearDisplayFilter(swigCPtr, (int)filter);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bNotify is forwarded as given. Whether listeners are told is decided natively.
  /// </summary>
  public void ClearSelection(bool bNotify) {
    AnyCADPINVOKE.SceneManager_ClearSelection(swigCPtr, bNotify);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearOverride() {
    AnyCADPINVOKE.SceneManager_ClearOverride(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads pick a target by wrapper, by uint node id or by ObjectId, each mapping to its
  /// own native entry point. A null node or id becomes a zero handle.
  /// </summary>
  public bool Select(SceneNode pNode) {
    bool ret = AnyCADPINVOKE.SceneManager_Select__SWIG_0(swigCPtr, SceneNode.getCPtr(pNode));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Select(uint nodeId) {
    bool ret = AnyCADPINVOKE.SceneManager_Select__SWIG_1(swigCPtr, nodeId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Select(ObjectId id) {
    bool ret = AnyCADPINVOKE.SceneManager_Select__SWIG_2(swigCPtr, ObjectId.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads with and without an IntersectPoint call different native entry points. Passing a
  /// null point here is not the same as calling the three-argument form, since it sends a zero
  /// handle.
  /// </summary>
  public bool SelectSubShape(uint nodeId, EnumShapeFilter type, uint shapeIndex, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubShape__SWIG_0(swigCPtr, nodeId, (int)type, shapeIndex, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubShape(uint nodeId, EnumShapeFilter type, uint shapeIndex) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubShape__SWIG_1(swigCPtr, nodeId, (int)type, shapeIndex);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(uint nodeId, EnumShapeFilter type, uint topoIdx, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubTopo__SWIG_0(swigCPtr, nodeId, (int)type, topoIdx, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(uint nodeId, EnumShapeFilter type, uint topoIdx) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubTopo__SWIG_1(swigCPtr, nodeId, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubShape(ObjectId id, EnumShapeFilter type, uint shapeIndex, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubShape__SWIG_2(swigCPtr, ObjectId.getCPtr(id), (int)type, shapeIndex, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubShape(ObjectId id, EnumShapeFilter type, uint shapeIndex) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubShape__SWIG_3(swigCPtr, ObjectId.getCPtr(id), (int)type, shapeIndex);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(ObjectId id, EnumShapeFilter type, uint topoIdx, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubTopo__SWIG_2(swigCPtr, ObjectId.getCPtr(id), (int)type, topoIdx, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(ObjectId id, EnumShapeFilter type, uint topoIdx) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubTopo__SWIG_3(swigCPtr, ObjectId.getCPtr(id), (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These forms add a ulong tag before the filter type and forward it unchanged alongside the
  /// ObjectId.
  /// </summary>
  public bool SelectSubTopo(ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx, IntersectPoint pPoint) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubTopo__SWIG_4(swigCPtr, ObjectId.getCPtr(id), tag, (int)type, topoIdx, IntersectPoint.getCPtr(pPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SelectSubTopo(ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx) {
    bool ret = AnyCADPINVOKE.SceneManager_SelectSubTopo__SWIG_5(swigCPtr, ObjectId.getCPtr(id), tag, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same parameters as the tagged SelectSubTopo, but routed to the override entry point.
  /// ClearOverride takes no arguments.
  /// </summary>
  public bool OverrideSubTopo(ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx) {
    bool ret = AnyCADPINVOKE.SceneManager_OverrideSubTopo__SWIG_0(swigCPtr, ObjectId.getCPtr(id), tag, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the target from a PickedItem wrapper. A null item becomes a zero handle.
  /// </summary>
  public bool OverrideSubTopo(PickedItem item) {
    bool ret = AnyCADPINVOKE.SceneManager_OverrideSubTopo__SWIG_1(swigCPtr, PickedItem.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The forced flag is passed straight through. No world state is kept on the .NET side.
  /// </summary>
  public void UpdateWorld(bool forced) {
    AnyCADPINVOKE.SceneManager_UpdateWorld(swigCPtr, forced);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UpdateFixedSizeWorld() {
    bool ret = AnyCADPINVOKE.SceneManager_UpdateFixedSizeWorld(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// x and y are signed window coordinates and are passed without range checks.
  /// </summary>
  public bool HitCropBox(int x, int y) {
    bool ret = AnyCADPINVOKE.SceneManager_HitCropBox(swigCPtr, x, y);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged. No meaning is assigned to specific values here.
  /// </summary>
  public int HitCropBoxGrip(int x, int y) {
    int ret = AnyCADPINVOKE.SceneManager_HitCropBoxGrip(swigCPtr, x, y);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned point as an owning Vector3 with no zero-pointer check, so the result is
  /// never null.
  /// </summary>
  public Vector3 WindowPointToCropWorldPoint(int x, int y) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.SceneManager_WindowPointToCropWorldPoint(swigCPtr, x, y), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native clear. Wrappers handed out earlier by getters are not disposed or
  /// invalidated here.
  /// </summary>
  public void Clear() {
    AnyCADPINVOKE.SceneManager_Clear(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
