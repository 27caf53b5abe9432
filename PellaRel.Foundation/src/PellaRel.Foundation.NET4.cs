/*
 * Wraps native document, node and iterator objects in IDisposable classes. Each class holds a
 * HandleRef to a native pointer and a flag saying whether the wrapper must delete that object.
 * Every method forwards the handle to an AnyCADPINVOKE function, and most then rethrow any
 * exception left pending in SWIGPendingException. Methods that return objects wrap a non-zero
 * pointer in a new owning wrapper and turn a zero pointer into null. A caller opens or builds a
 * document, fetches shape nodes by index or walks children with an iterator, and then asks the
 * document about each node.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class XdeDocument : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call returns, so the finalizer cannot
  /// free the native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it, so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public XdeDocument(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so a null argument reaches native code as a null pointer rather
  /// than throwing here.
  /// </summary>
  public static HandleRef getCPtr(XdeDocument obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~XdeDocument() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The finalizer and Dispose both end here; disposing is not read, so both paths take the same
  /// steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeat call skips the delete even if this
          // one throws.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_XdeDocument(swigCPtr);
        }
        // The zeroed handle makes later Dispose calls no-ops; any other method called afterwards
        // passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native document that this wrapper owns.
  /// </summary>
  public XdeDocument() : this(AnyCADPINVOKE.new_XdeDocument(), true) {
  }

  public void New() {
    AnyCADPINVOKE.XdeDocument_New(swigCPtr);
  }

  /// <summary>
  /// Returns the new node, or null for a zero pointer; the node owns its native object and should
  /// be disposed.
  /// </summary>
  public XdeNode AddShape(TopoShape shape) {
    IntPtr cPtr = AnyCADPINVOKE.XdeDocument_AddShape(swigCPtr, TopoShape.getCPtr(shape));
    XdeNode ret = (cPtr == IntPtr.Zero) ? null : new XdeNode(cPtr, true);
    // The check turns a native error into a managed exception; the wrapper built on the line
    // before is then left to its finalizer.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSurfaceColor(TopoShape shape, Vector3 color) {
    AnyCADPINVOKE.XdeDocument_SetSurfaceColor(swigCPtr, TopoShape.getCPtr(shape), Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurveColor(TopoShape shape, Vector3 color) {
    AnyCADPINVOKE.XdeDocument_SetCurveColor(swigCPtr, TopoShape.getCPtr(shape), Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Save and Open report failure only through the false result and do not throw for it; CADReader
  /// returns false when Open does.
  /// </summary>
  public bool Save(string fileName) {
    bool ret = AnyCADPINVOKE.XdeDocument_Save(swigCPtr, fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Open(string fileName) {
    bool ret = AnyCADPINVOKE.XdeDocument_Open(swigCPtr, fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CADReader passes each index from 0 to this count minus one to GetShapeNode.
  /// </summary>
  public int GetShapeCount() {
    int ret = AnyCADPINVOKE.XdeDocument_GetShapeCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// idx is forwarded without a managed range check, and each call builds a new owning wrapper.
  /// </summary>
  public XdeNode GetShapeNode(int idx) {
    IntPtr cPtr = AnyCADPINVOKE.XdeDocument_GetShapeNode(swigCPtr, idx);
    XdeNode ret = (cPtr == IntPtr.Zero) ? null : new XdeNode(cPtr, true);
    return ret;
  }

  public XdeNode GetRootNode() {
    IntPtr cPtr = AnyCADPINVOKE.XdeDocument_GetRootNode(swigCPtr);
    XdeNode ret = (cPtr == IntPtr.Zero) ? null : new XdeNode(cPtr, true);
    return ret;
  }

  /// <summary>
  /// CADReader tests a node with IsReference first, then IsAssembly, then IsSimpleShape.
  /// </summary>
  public bool IsSimpleShape(XdeNode label) {
    bool ret = AnyCADPINVOKE.XdeDocument_IsSimpleShape(swigCPtr, XdeNode.getCPtr(label));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAssembly(XdeNode label) {
    bool ret = AnyCADPINVOKE.XdeDocument_IsAssembly(swigCPtr, XdeNode.getCPtr(label));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsReference(XdeNode label) {
    bool ret = AnyCADPINVOKE.XdeDocument_IsReference(swigCPtr, XdeNode.getCPtr(label));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast directly, so a number with no EnumXdeShapeType member comes back as
  /// that raw value.
  /// </summary>
  public EnumXdeShapeType GetShapeType(XdeNode label) {
    int ret = AnyCADPINVOKE.XdeDocument_GetShapeType(swigCPtr, XdeNode.getCPtr(label));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumXdeShapeType)ret;
  }

  public TopoShape GetShape(XdeNode label) {
    IntPtr cPtr = AnyCADPINVOKE.XdeDocument_GetShape(swigCPtr, XdeNode.getCPtr(label));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public XdeNode GetReferencedShape(XdeNode label) {
    IntPtr cPtr = AnyCADPINVOKE.XdeDocument_GetReferencedShape(swigCPtr, XdeNode.getCPtr(label));
    XdeNode ret = (cPtr == IntPtr.Zero) ? null : new XdeNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// defaultClr is forwarded together with the node, and CADReader passes the parent's color there;
  /// the result is always a new owning Vector3, never null.
  /// </summary>
  public Vector3 GetColor(XdeNode label, Vector3 defaultClr) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.XdeDocument_GetColor(swigCPtr, XdeNode.getCPtr(label), Vector3.getCPtr(defaultClr)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a sub-shape instead of a node; CADReader calls it once per face and passes the node's
  /// color as the default.
  /// </summary>
  public Vector3 GetFaceColor(TopoShape shape, Vector3 defaultClr) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.XdeDocument_GetFaceColor(swigCPtr, TopoShape.getCPtr(shape), Vector3.getCPtr(defaultClr)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetEdgeColor(TopoShape shape, Vector3 defaultClr) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.XdeDocument_GetEdgeColor(swigCPtr, TopoShape.getCPtr(shape), Vector3.getCPtr(defaultClr)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read by looping while More() is true, calling Value() and then Next(), the same protocol as
/// XdeNodeIterator.
/// </summary>
public class XdeLabelSequence : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public XdeLabelSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(XdeLabelSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XdeLabelSequence() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_XdeLabelSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has stored the pointer and
  /// taken ownership.
  /// </summary>
  public XdeLabelSequence(XdeNode parent) : this(AnyCADPINVOKE.new_XdeLabelSequence(XdeNode.getCPtr(parent)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = AnyCADPINVOKE.XdeLabelSequence_More(swigCPtr);
    return ret;
  }

  public void Next() {
    AnyCADPINVOKE.XdeLabelSequence_Next(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the current element in a new owning XdeNode, or returns null for a zero
  /// pointer.
  /// </summary>
  public XdeNode Value() {
    IntPtr cPtr = AnyCADPINVOKE.XdeLabelSequence_Value(swigCPtr);
    XdeNode ret = (cPtr == IntPtr.Zero) ? null : new XdeNode(cPtr, true);
    return ret;
  }
}
}
namespace PellaRel.Foundation {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Every XdeNode built in this file is created with ownership true, so disposing one deletes its
/// native object.
/// </summary>
public class XdeNode : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Plays the same role as swigCMemOwn in the other wrappers, but it is private, so derived
  /// classes cannot read or change it.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Hides the raw-pointer constructor from IntelliSense, though it stays public and callable.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public XdeNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(XdeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XdeNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_XdeNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void SetName(string name) {
    AnyCADPINVOKE.XdeNode_SetName(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.XdeNode_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNullLabel() {
    bool ret = AnyCADPINVOKE.XdeNode_IsNullLabel(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasChild() {
    bool ret = AnyCADPINVOKE.XdeNode_HasChild(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HasChild, NbChildren, GetDepth and GetTag query native state on every call; nothing is cached
  /// in the wrapper.
  /// </summary>
  public int NbChildren() {
    int ret = AnyCADPINVOKE.XdeNode_NbChildren(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDepth() {
    int ret = AnyCADPINVOKE.XdeNode_GetDepth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetTag() {
    int ret = AnyCADPINVOKE.XdeNode_GetTag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// CADReader uses this on assembly nodes, calling Value before Next while More is true.
/// </summary>
public class XdeNodeIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public XdeNodeIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(XdeNodeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XdeNodeIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_XdeNodeIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public XdeNodeIterator(XdeNode impl) : this(AnyCADPINVOKE.new_XdeNodeIterator(XdeNode.getCPtr(impl)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = AnyCADPINVOKE.XdeNodeIterator_More(swigCPtr);
    return ret;
  }

  public void Next() {
    AnyCADPINVOKE.XdeNodeIterator_Next(swigCPtr);
  }

  /// <summary>
  /// Each call gives a fresh owning wrapper, so two calls at the same position give two separate
  /// objects.
  /// </summary>
  public XdeNode Value() {
    IntPtr cPtr = AnyCADPINVOKE.XdeNodeIterator_Value(swigCPtr);
    XdeNode ret = (cPtr == IntPtr.Zero) ? null : new XdeNode(cPtr, true);
    return ret;
  }
}
}
