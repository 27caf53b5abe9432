/*
 * Wraps a native document object so managed code can read and set its name, ids, type, text
 * encoding, file paths and state flags; create, find and remove elements; manage selection and
 * references; and drive undo, redo and transactions. Every instance method forwards swigCPtr to a
 * matching entry on the P/Invoke class and then checks SWIGPendingException, so a native error is
 * thrown as a managed exception only after the call has returned. Methods returning Document,
 * Element, ElementTable or ElementIterator turn a zero pointer into null, while ObjectId,
 * ObjectIdList, ObjectIdSet and ClassId results are wrapped without that check. Each wrapped
 * result carries an ownership flag that decides whether disposing it deletes the native object.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <note internal="true" />
public class Document : AObject {
  /// <summary>
  /// Raw native pointer of this Document, kept apart from the upcast pointer held by the AObject
  /// base; HandleRef keeps this wrapper reachable for the duration of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete swigCPtr on Dispose. The base handle is always created as
  /// owned, so the two lifetimes are tracked independently.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer returned by Document_SWIGSmartPtrUpcast, always marked owned,
  /// while cMemoryOwn governs only swigCPtr. Cast and the parameterless constructor both pass true.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Document(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Document_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null Document to a native method sends a null
  /// pointer instead of failing in managed code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Document obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads disposing the same wrapper run one after the other.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level is already released. The block is skipped, but the base is
      // still disposed below.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before delete_Document, so a repeated or re-entrant Dispose cannot
          // free the same native object twice.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Document(swigCPtr);
        }
        // Zeroing the handle marks this level as released even when it never owned the pointer.
        // Any later call through swigCPtr then passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose call, so the base releases its own upcast handle whether or not this
      // level owned anything.
      base.Dispose(disposing);
    }
  }

  /// <returns>
  ///ClassId:获取类名。 PellaRel:获取类名。
  /// </returns>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public static ClassId GetStaticClassId() {
    // The false flag means disposing the returned ClassId never deletes the native value. This
    // static call has no pending-exception check.
    ClassId ret = new ClassId(AnyCADPINVOKE.Document_GetStaticClassId(), false);
    return ret;
  }

  /// <summary>
  /// 获取实例对象的类名
  ///           GetClassId:获取类名。
  ///           PellaRel:获取类名。
  /// </summary>
  /// <returns>
  ///ClassId:获取类名。 PellaRel:获取类名。
  /// </returns>
  public override ClassId GetClassId() {
    // Goes through the instance pointer, so the answer comes from the native object itself rather
    // than from the static Document entry.
    ClassId ret = new ClassId(AnyCADPINVOKE.Document_GetClassId(swigCPtr), false);
    // A native error recorded during the call is raised here. The ClassId wrapper built above is
    // then dropped without being returned.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           Cast:转换为该对象类型。
  ///           PellaRel:转换为该对象类型
  /// </summary>
  /// <param name="obj">obj:AObject对象,可以转换的类型，PellaRel:AObject对象 </param>
  /// <returns>
  ///NULL:转换失败。 PellaRel:如果转换失败，返回nullptr
  /// </returns>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public static Document Cast(AObject obj) {
    // AObject.getCPtr maps a null obj to a zero pointer before the native cast runs.
    IntPtr cPtr = AnyCADPINVOKE.Document_Cast(AObject.getCPtr(obj));
    // On success the result is a new wrapper with ownership true, so disposing it releases its own
    // reference independently of obj.
    Document ret = (cPtr == IntPtr.Zero) ? null : new Document(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           Document:构造。
  ///           PellaRel:无。
  /// </summary>
  /// <note internal="true" />
  public Document() : this(AnyCADPINVOKE.new_Document(), true) {
  }

  /// <summary>
  /// 
  ///           GetName:获取名称。
  ///           PellaRel:无。
  /// </summary>
  public string GetName() {
    string ret = AnyCADPINVOKE.Document_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetName:设置名称。
  ///           PellaRel:无
  /// </summary>
  /// <param name="val">val:名称，PellaRel:名称。 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetName(string val) {
    AnyCADPINVOKE.Document_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetActiveViewId:获取当前活动的视口。默认空视图kNullActiveDbViewId。
  ///           PellaRel:无。
  ///         
  /// </summary>
  public ObjectId GetActiveDbViewId() {
    // The returned ObjectId is owned, so disposing it frees the native object that this call
    // returned.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_GetActiveDbViewId(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           GetId:获取Id值。
  ///           PellaRel:无。
  /// </summary>
  public ObjectId GetId() {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_GetId(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetId：设置Id值。
  ///           PellaRel:无
  /// </summary>
  /// <param name="val">val:Id值，PellaRel:无 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetId(ObjectId val) {
    // ObjectId.getCPtr turns a null val into a zero pointer, which is passed on unchecked. Every
    // setter taking an ObjectId here behaves the same way.
    AnyCADPINVOKE.Document_SetId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetLastestSketchId:获取当前活动的草图SketchId。 
  ///           PellaRel:无。
  ///         
  /// </summary>
  public ObjectId GetLastestSketchId() {
    // This is a separate native entry from GetActiveSketchId, and the managed code does not link
    // the two.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_GetLastestSketchId(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetLastestSketchId：设置活动的草图SketchId
  ///           PellaRel:无
  ///         
  /// </summary>
  /// <param name="val">val:Id值，PellaRel:无 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetLastestSketchId(ObjectId val) {
    AnyCADPINVOKE.Document_SetLastestSketchId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetDocType:获取文档类型。
  ///           PellaRel:无。
  /// </summary>
  public string GetDocType() {
    string ret = AnyCADPINVOKE.Document_GetDocType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetDocType:设置文档类型。
  ///           PellaRel:无
  ///         
  /// </summary>
  /// <param name="val">val: 文档类型的字符串，PellaRel:无 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetDocType(string val) {
    AnyCADPINVOKE.Document_SetDocType(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetPropertyId:文档属性的Id
  ///           PellaRel:无
  ///         
  /// </summary>
  public ObjectId GetPropertyId() {
    // Unlike GetId, the result is wrapped with ownership false, so disposing it leaves the native
    // id in place.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_GetPropertyId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetPropertyId:文档属性的Id
  ///           PellaRel:无
  ///         
  /// </summary>
  /// <param name="val">val: Id值，PellaRel:无 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetPropertyId(ObjectId val) {
    AnyCADPINVOKE.Document_SetPropertyId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetTextEncoding:获取文档默认的编码格式
  ///         
  /// </summary>
  public EnumTextEncoding GetTextEncoding() {
    // The native int is cast straight to EnumTextEncoding. C# does not validate such casts, so an
    // unlisted number comes back as an undefined enum value rather than an error.
    EnumTextEncoding ret = (EnumTextEncoding)AnyCADPINVOKE.Document_GetTextEncoding(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetTextEncoding: 设置文档默认的编码格式
  ///         
  /// </summary>
  /// <param name="val">val:编码格式 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetTextEncoding(EnumTextEncoding val) {
    // Sends the enum's underlying int, so any integer cast to EnumTextEncoding reaches native code
    // unchanged.
    AnyCADPINVOKE.Document_SetTextEncoding(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetUndoing:文档是否Undoing
  ///         
  /// </summary>
  public bool GetUndoing() {
    bool ret = AnyCADPINVOKE.Document_GetUndoing(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetUndoing: 设置文档Undoing
  ///         
  /// </summary>
  /// <param name="val">val:是否Undoing </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetUndoing(bool val) {
    AnyCADPINVOKE.Document_SetUndoing(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetRegenerating:文档的regenerating状态
  ///         
  /// </summary>
  public int GetRegenerating() {
    // Returns a raw int state rather than a bool, and SetRegenerating passes an int back
    // unchanged. The meaning of each number is agreed with native code, not checked here.
    int ret = AnyCADPINVOKE.Document_GetRegenerating(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetRegenerating:设置文档的regenerating状态
  ///         
  /// </summary>
  /// <param name="val">val:regenerating状态 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetRegenerating(int val) {
    AnyCADPINVOKE.Document_SetRegenerating(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetFileName:绝对路径
  ///         
  /// </summary>
  public string GetFileName() {
    string ret = AnyCADPINVOKE.Document_GetFileName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetFileName:设置绝对路径
  ///         
  /// </summary>
  /// <param name="val">val:绝对路径 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetFileName(string val) {
    AnyCADPINVOKE.Document_SetFileName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetModified:是否需要保存
  ///         
  /// </summary>
  public bool GetModified() {
    bool ret = AnyCADPINVOKE.Document_GetModified(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetModified:设置修改状态
  ///         
  /// </summary>
  /// <param name="val">val:是否已修改 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetModified(bool val) {
    AnyCADPINVOKE.Document_SetModified(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           GetThumbnailFileName:缩略图路径
  ///         
  /// </summary>
  public string GetThumbnailFileName() {
    string ret = AnyCADPINVOKE.Document_GetThumbnailFileName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetThumbnailFileName:设置缩略图路径
  ///         
  /// </summary>
  /// <param name="val">val:缩略图路径 </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void SetThumbnailFileName(string val) {
    AnyCADPINVOKE.Document_SetThumbnailFileName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           Initialize:初始化文档空间。
  ///           PellaRel:无
  ///         
  /// </summary>
  /// <param name="viewName">viewName:空间名称，PellaRel:无 </param>
  /// <returns>
  ///kNullId: 失败，PellaRel:如果已经存在着同名空间，则返回空ID
  /// </returns>
  public ObjectId Initialize(string viewName) {
    // The returned id is wrapped as owned even when initialization fails. Callers must therefore
    // compare it with the null id instead of testing the reference for null.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_Initialize(swigCPtr, viewName), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           SetActiveViewId:设置当前活动空间。
  ///           PellaRel:无
  ///         
  /// </summary>
  /// <param name="dbViewId">dbViewId:空间Id，PellaRel:无 </param>
  public void SetActiveDbViewId(ObjectId dbViewId) {
    AnyCADPINVOKE.Document_SetActiveDbViewId(swigCPtr, ObjectId.getCPtr(dbViewId));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           SetActiveSketchId:设置当前活动草图。
  ///           PellaRel:无
  ///         
  /// </summary>
  /// <param name="sketchId">sketchId:草图Id，PellaRel:无 </param>
  public void SetActiveSketchId(ObjectId sketchId) {
    AnyCADPINVOKE.Document_SetActiveSketchId(swigCPtr, ObjectId.getCPtr(sketchId));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// temp，invoke in javascript
  /// </summary>
  /// <returns>sketch id</returns>
  public ObjectId GetActiveSketchId() {
    // This is a separate native entry from GetLastestSketchId. SetActiveSketchId writes through
    // its own entry.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_GetActiveSketchId(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           RemoveElement: 移除Element。
  ///         
  /// </summary>
  /// <param name="id">id:Element的Id值 </param>
  /// <returns>
  ///布尔值:移除成功返回true；移除不成功返回false。
  /// </returns>
  public bool RemoveElement(ObjectId id) {
    // The bool comes straight from native code. A failed removal yields false, and only a native
    // error throws.
    bool ret = AnyCADPINVOKE.Document_RemoveElement(swigCPtr, ObjectId.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           NotifyElementChanged: 更新Element。
  ///         
  /// </summary>
  /// <param name="id">id:Element的Id值 </param>
  public void NotifyElementChanged(ObjectId id, int flags) {
    // flags is forwarded untouched, with no managed validation.
    AnyCADPINVOKE.Document_NotifyElementChanged(swigCPtr, ObjectId.getCPtr(id), flags);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           Select: 设置当前Selection。
  ///             PellaRel: 无
  ///         
  /// </summary>
  /// <param name="ids">id:Element的Id的集合 </param>
  public void Select(ObjectIdList ids, ObjectId viewId) {
    // The list and set overloads call separate native entries. No conversion between the two
    // collection types happens here.
    AnyCADPINVOKE.Document_Select__SWIG_0(swigCPtr, ObjectIdList.getCPtr(ids), ObjectId.getCPtr(viewId));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Select(ObjectIdSet ids, ObjectId viewId) {
    AnyCADPINVOKE.Document_Select__SWIG_1(swigCPtr, ObjectIdSet.getCPtr(ids), ObjectId.getCPtr(viewId));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           CreateElementIterator: 
  ///         
  /// </summary>
  /// <returns>
  ///Element的迭代器
  /// </returns>
  public ElementIterator CreateElementIterator() {
    // Each call asks native code for a new iterator and wraps it as owned, so the caller should
    // dispose it when done. A zero pointer yields null.
    IntPtr cPtr = AnyCADPINVOKE.Document_CreateElementIterator(swigCPtr);
    ElementIterator ret = (cPtr == IntPtr.Zero) ? null : new ElementIterator(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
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
    // Each call builds a new owned wrapper. Two calls with the same id give two managed Element
    // objects, each to be disposed on its own.
    IntPtr cPtr = AnyCADPINVOKE.Document_FindElement(swigCPtr, ObjectId.getCPtr(id));
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           FindTable: 获取表格。
  ///         
  /// </summary>
  /// <param name="name">name:表格名 </param>
  /// <returns>
  /// boost::shared_ptr<ElementTable>:表格的共享智能指针。
  /// </returns>
  /// <note internal="true" />
  public ElementTable FindTable(string name) {
    // Unlike FindElement, the result is wrapped with ownership false, so disposing the
    // ElementTable does not delete the native table.
    IntPtr cPtr = AnyCADPINVOKE.Document_FindTable__SWIG_0(swigCPtr, name);
    ElementTable ret = (cPtr == IntPtr.Zero) ? null : new ElementTable(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           FindTable: 获取表格。
  ///         
  /// </summary>
  /// <param name="classId">classId:表格的classId </param>
  /// <returns>
  ///boost::shared_ptr<ElementTable>:表格的共享智能指针。
  /// </returns>
  public ElementTable FindTable(ClassId classId) {
    // Does the same lookup keyed by ClassId instead of by name. ClassId.getCPtr sends a zero
    // pointer for a null classId.
    IntPtr cPtr = AnyCADPINVOKE.Document_FindTable__SWIG_1(swigCPtr, ClassId.getCPtr(classId));
    ElementTable ret = (cPtr == IntPtr.Zero) ? null : new ElementTable(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           Create: 创建Element。
  ///         
  /// </summary>
  /// <param name="className">className:类名 </param>
  /// <returns>
  ///boost::shared_ptr<Element>:返回Element的共享智能指针。
  /// </returns>
  public Element Create(string className) {
    // The result is owned, and null on a zero pointer. This method does not call OnElementCreated
    // itself.
    IntPtr cPtr = AnyCADPINVOKE.Document_Create(swigCPtr, className);
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           EnableTransaction: 设置事务是否启用。
  ///         
  /// </summary>
  /// <param name="enabled">enabled:bool值，true代表启用事务，false代表不启用事务 </param>
  public void EnableTransaction(bool enabled) {
    AnyCADPINVOKE.Document_EnableTransaction(swigCPtr, enabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           IsTransactionEnabled: 
  ///         
  /// </summary>
  /// <returns>
  ///布尔值:代表事务是否启用
  /// </returns>
  public bool IsTransactionEnabled() {
    bool ret = AnyCADPINVOKE.Document_IsTransactionEnabled(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           IsPreviewing: 
  ///         
  /// </summary>
  /// <returns>
  ///布尔值:代表是否正在预览。
  /// </returns>
  public bool IsPreviewing() {
    // Read-only here; Document exposes no managed setter for the previewing state.
    bool ret = AnyCADPINVOKE.Document_IsPreviewing(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           CanUndo:是否可以撤销操作。
  ///         
  /// </summary>
  /// <returns>
  ///布尔值:代表是否可以撤销操作。
  /// </returns>
  public bool CanUndo() {
    // CanUndo and CanRedo only query state. Undo and Redo below call native code unconditionally
    // and do not consult them first.
    bool ret = AnyCADPINVOKE.Document_CanUndo(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           CanRedo: 是否可以重做。
  ///         
  /// </summary>
  /// <returns>
  ///布尔值:代表是否可以重做。
  /// </returns>
  public bool CanRedo() {
    bool ret = AnyCADPINVOKE.Document_CanRedo(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           Undo:撤销操作。
  ///         
  /// </summary>
  public void Undo() {
    // Nothing checks CanUndo beforehand. Any native failure surfaces through the pending-exception
    // check.
    AnyCADPINVOKE.Document_Undo(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           Redo:重做。
  ///         
  /// </summary>
  public void Redo() {
    AnyCADPINVOKE.Document_Redo(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 
  ///           ClearUndoList: 清空撤销列表。
  ///         
  /// </summary>
  public void ClearUndoList() {
    AnyCADPINVOKE.Document_ClearUndoList(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the 64-bit hash straight to native code and wraps whatever id comes back as owned, with
  /// no null test.
  /// </summary>
  public ObjectId GetIdFromHash(ulong hashId) {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_GetIdFromHash(swigCPtr, hashId), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike GetSelection, the list is owned, so disposing it deletes the native list it wraps.
  /// </summary>
  public ObjectIdList GetIdListFromHash(ulong hashId) {
    ObjectIdList ret = new ObjectIdList(AnyCADPINVOKE.Document_GetIdListFromHash(swigCPtr, hashId), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a pick result to an id. PickedItem.getCPtr sends a zero pointer for a null item.
  /// </summary>
  public ObjectId GetObjectId(PickedItem item) {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Document_GetObjectId(swigCPtr, PickedItem.getCPtr(item)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           GetSelection: 
  ///         
  /// </summary>
  /// <returns>
  ///所有选择的Element的Id的集合。
  /// </returns>
  public ObjectIdList GetSelection() {
    // Wrapped with ownership false, so disposing the returned list does not delete the native
    // selection list.
    ObjectIdList ret = new ObjectIdList(AnyCADPINVOKE.Document_GetSelection(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           MarkAtom: Mark节点。
  ///             PellaRel:增加当前选中图元Id的引用关系。
  ///         
  /// </summary>
  /// <param name="id">id:Element的Id </param>
  /// <remarks>
  /// 自动生成
  /// </remarks>
  public void MarkAtom(ObjectId id, uint pid) {
    // pid is an unsigned 32-bit value passed through without checks.
    AnyCADPINVOKE.Document_MarkAtom(swigCPtr, ObjectId.getCPtr(id), pid);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectIdSet GetReference(ObjectId id) {
    // Returns an owned ObjectIdSet produced by native code for id, so the caller disposes it.
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.Document_GetReference(swigCPtr, ObjectId.getCPtr(id)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           ResolveFilePath: 
  ///         
  /// </summary>
  /// <param name="fileName">fileName:相对路径文件 </param>
  /// <returns>
  ///string::绝对路径
  /// </returns>
  public string ResolveFilePath(string fileName) {
    // The resolution is done entirely on the native side; nothing is checked or cached here.
    string ret = AnyCADPINVOKE.Document_ResolveFilePath(swigCPtr, fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 
  ///           OnElementCreated:  Element被创建后调用
  ///         
  /// </summary>
  /// <param name="pElement">pElement:新创建的Element </param>
  public void OnElementCreated(Element pElement) {
    // Element.getCPtr sends a zero pointer for a null pElement.
    AnyCADPINVOKE.Document_OnElementCreated(swigCPtr, Element.getCPtr(pElement));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
