/*
 * Wraps a native scene node that binds a Document and one of its view ids to a Viewer. It looks up
 * elements and topology shapes through that binding, including by a PickedItem from picking. It
 * uses the same handle scheme as Document: the GeneralSceneNode base gets an owned upcast pointer,
 * while swigCPtr is deleted on Dispose only when swigCMemOwnDerived is set. Every method except
 * the parameterless constructor checks for a pending native exception after its call.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <note internal="true" />
public class DocumentSceneNode : GeneralSceneNode {
  /// <summary>
  /// Raw native pointer of this node, kept apart from the upcast handle held by the base.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer as owned regardless of cMemoryOwn, which controls only
  /// swigCPtr.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public DocumentSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.DocumentSceneNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DocumentSceneNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Cleared before the delete, so repeated Dispose calls free the native node once;
          // base.Dispose still runs every time.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_DocumentSceneNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// 
  ///           Cast:转换为该对象类型。
  ///           PellaRel:转换为该对象类型
  /// </summary>
  /// <param name="obj">obj:GfxObject对象,可以转换的类型，PellaRel:GfxObject对象 </param>
  /// <returns>
  ///NULL:转换失败。 PellaRel:如果转换失败，返回nullptr
  /// </returns>
  public static DocumentSceneNode Cast(GfxObject obj) {
    // GfxObject.getCPtr maps a null obj to a zero pointer. A zero result gives null, and any other
    // result gives a new owning wrapper.
    IntPtr cPtr = AnyCADPINVOKE.DocumentSceneNode_Cast(GfxObject.getCPtr(obj));
    DocumentSceneNode ret = (cPtr == IntPtr.Zero) ? null : new DocumentSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DocumentSceneNode() : this(AnyCADPINVOKE.new_DocumentSceneNode__SWIG_0(), true) {
  }

  /// <summary>
  /// The exception check runs after this(...) has already wrapped the native pointer. On a native
  /// error the constructor throws, and the partly built wrapper never reaches the caller. The
  /// three-argument overload below calls a separate native entry without asViewport.
  /// </summary>
  public DocumentSceneNode(Document document, Viewer viewer, ObjectId dbViewId, bool asViewport) : this(AnyCADPINVOKE.new_DocumentSceneNode__SWIG_1(Document.getCPtr(document), Viewer.getCPtr(viewer), ObjectId.getCPtr(dbViewId), asViewport), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public DocumentSceneNode(Document document, Viewer viewer, ObjectId dbViewId) : this(AnyCADPINVOKE.new_DocumentSceneNode__SWIG_2(Document.getCPtr(document), Viewer.getCPtr(viewer), ObjectId.getCPtr(dbViewId)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Temp,just for Javascript
  /// </summary>
  /// <returns>  boost::shared_ptr<Document>:返回Document的共享智能指针.</returns>
  public Document GetDocument() {
    // Each call wraps the returned Document as owned, so the caller must dispose it. It is a
    // different managed object from the Document passed to the constructor or to SetDocument.
    IntPtr cPtr = AnyCADPINVOKE.DocumentSceneNode_GetDocument(swigCPtr);
    Document ret = (cPtr == IntPtr.Zero) ? null : new Document(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Temp,just for Javascript
  /// </summary>
  /// <returns>  boost::shared_ptr<Viewer>:返回Viewer的共享智能指针.</returns>
  public Viewer GetViewer() {
    // Unlike GetDocument, the Viewer wrapper is not owned, so disposing it does not delete the
    // native viewer.
    IntPtr cPtr = AnyCADPINVOKE.DocumentSceneNode_GetViewer(swigCPtr);
    Viewer ret = (cPtr == IntPtr.Zero) ? null : new Viewer(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Temp,just for Javascript
  /// </summary>
  /// <param name="val">boost::shared_ptr<Viewer>:设置Viewer的共享智能指针</param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetViewer(Viewer val) {
    AnyCADPINVOKE.DocumentSceneNode_SetViewer(swigCPtr, Viewer.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Temp,just for Javascript
  /// </summary>
  /// <returns> dbViewId</returns>
  public ObjectId GetDBViewId() {
    // Returns an owned ObjectId wrapper, which the caller disposes.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.DocumentSceneNode_GetDBViewId(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Temp,just for Javascript
  /// </summary>
  /// <param name="val">dbViewId</param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetDBViewId(ObjectId val) {
    AnyCADPINVOKE.DocumentSceneNode_SetDBViewId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Temp,just for Javascript
  /// </summary>
  /// <returns>bool</returns>
  public bool GetAsViewport() {
    // This class exposes no setter for the viewport flag; only the four-argument constructor takes
    // it.
    bool ret = AnyCADPINVOKE.DocumentSceneNode_GetAsViewport(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetDocument:设置文档及其空间Id
  ///         
  /// </summary>
  public void SetDocument(Document doc, ObjectId dbViewId) {
    // Passes doc and dbViewId together in one native call. A null for either goes through as a
    // zero pointer.
    AnyCADPINVOKE.DocumentSceneNode_SetDocument(swigCPtr, Document.getCPtr(doc), ObjectId.getCPtr(dbViewId));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           ComputeBoundingBox:重新算出包围盒
  ///         
  /// </summary>
  public void ComputeBoundingBox() {
    // Takes no arguments and returns nothing; the recomputed box stays on the native node.
    AnyCADPINVOKE.DocumentSceneNode_ComputeBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           FindElement: 获取Element。
  ///         
  /// </summary>
  /// <param name="id">id:Element的Id值 </param>
  /// <returns>
  ///boost::shared_ptr<Element>:返回Element的共享智能指针。
  /// </returns>
  public Element FindElement(ObjectId id) {
    // The lookup goes through the node rather than calling the Document directly, and the returned
    // Element is owned.
    IntPtr cPtr = AnyCADPINVOKE.DocumentSceneNode_FindElement(swigCPtr, ObjectId.getCPtr(id));
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           FindShape:根据Id查找拓扑形体对象
  ///         
  /// </summary>
  /// <param name="id">id:形体Id </param>
  /// <returns>
  /// boost::shared_ptr<TopoShape>:形体指针
  /// </returns>
  public TopoShape FindShape(ObjectId id) {
    // Both FindShape overloads and FindSubShape return owned TopoShape wrappers, and null on a
    // zero pointer.
    IntPtr cPtr = AnyCADPINVOKE.DocumentSceneNode_FindShape__SWIG_0(swigCPtr, ObjectId.getCPtr(id));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           FindShape:根据PickedItem拾取信息查找拓扑形体对象
  ///         
  /// </summary>
  /// <param name="item">PickedItem:PickedItem拾取信息 </param>
  /// <returns>
  /// boost::shared_ptr<TopoShape> :形体指针
  /// </returns>
  public TopoShape FindShape(PickedItem item) {
    // Takes the pick record instead of an id. PickedItem.getCPtr sends a zero pointer for a null
    // item.
    IntPtr cPtr = AnyCADPINVOKE.DocumentSceneNode_FindShape__SWIG_1(swigCPtr, PickedItem.getCPtr(item));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           FindSubShape:根据PickedItem拾取信息查找附属几何图形
  ///         
  /// </summary>
  /// <param name="item">PickedItem:PickedItem拾取信息 </param>
  /// <returns>
  /// boost::shared_ptr<TopoShape> :形体指针
  /// </returns>
  public TopoShape FindSubShape(PickedItem item) {
    // Uses a separate native entry from FindShape(PickedItem) for the same pick record, with the
    // same ownership and null handling.
    IntPtr cPtr = AnyCADPINVOKE.DocumentSceneNode_FindSubShape(swigCPtr, PickedItem.getCPtr(item));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
