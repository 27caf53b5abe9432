/*
 * Wraps a native parameter dictionary so managed code can use it. Each instance holds a handle to
 * a native object, and most methods pass their arguments through the AnyCADPINVOKE interop class,
 * then rethrow any exception the native call left pending. Values are stored and read by string
 * name through overloaded Add and Get methods, one pair per value type, and through named getters
 * such as GetDouble that take the same arguments. The whole dictionary can also be written to or
 * read from JSON text or a file. Object-type values read back arrive as new wrappers that own
 * their native memory, and Dispose releases this class's handle before the base class releases its
 * own.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from AObject, so a ParameterDict can be passed wherever the base type is expected; Cast
/// goes the other way, from an AObject handle back to this type.
/// </summary>
public class ParameterDict : AObject {
  /// <summary>
  /// Handle to the native object as this derived type. getCPtr hands it to interop calls, and
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so the delete is reached at most once.
  /// </summary>
  private bool swigCMemOwnDerived;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ParameterDict(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ParameterDict_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ParameterDict obj) {
    // A null wrapper maps to a zero handle, so callers can pass null to interop calls without
    // dereferencing it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance stops two threads that dispose at the same time from both seeing a
    // nonzero handle and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the delete call. A repeated Dispose therefore cannot reach
          // the delete again.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ParameterDict(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so any later call on a disposed
        // object passes a zero handle rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, inside the same lock and after this class's handle is
      // released, so the base can free its own upcast handle.
      base.Dispose(disposing);
    }
  }

  public static ClassId GetStaticClassId() {
    // Static call with no instance handle. Ownership false means the returned ClassId never
    // deletes the native value it refers to. Unlike GetClassId, this method checks for no pending
    // exception.
    ClassId ret = new ClassId(AnyCADPINVOKE.ParameterDict_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    // Asks the native object for its actual class id, which can differ from GetStaticClassId when
    // the handle points to a more derived native type. The result is again non-owning.
    ClassId ret = new ClassId(AnyCADPINVOKE.ParameterDict_GetClassId(swigCPtr), false);
    // The interop layer records a native exception instead of letting it cross into managed code.
    // This check turns it into a managed throw after the native call returns, and the same pattern
    // follows every instance call below.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParameterDict Cast(AObject obj) {
    // Passes the base handle to the native cast. A zero result becomes null rather than a wrapper
    // around a zero handle, so callers must test the result.
    IntPtr cPtr = AnyCADPINVOKE.ParameterDict_Cast(AObject.getCPtr(obj));
    // A successful cast yields a new owning wrapper over the returned pointer, separate from obj.
    // Disposing one of them does not dispose the other wrapper object.
    ParameterDict ret = (cPtr == IntPtr.Zero) ? null : new ParameterDict(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native dictionary and chains to the pointer constructor with ownership true, so
  /// disposing this wrapper deletes it.
  /// </summary>
  public ParameterDict() : this(AnyCADPINVOKE.new_ParameterDict(), true) {
  }

  public string ToJSON() {
    // The native call produces the text. An exception raised while serializing reaches the caller
    // through the pending check, not through the string.
    string ret = AnyCADPINVOKE.ParameterDict_ToJSON(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FromJSON(string json) {
    // Success is reported as a bool. The dictionary's contents after a false result are decided on
    // the native side, so callers should not assume they are unchanged.
    bool ret = AnyCADPINVOKE.ParameterDict_FromJSON(swigCPtr, json);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LoadFile(string fileName) {
    // The file name is passed as given, with no path checks in managed code. A false result and a
    // thrown exception are separate failure paths.
    bool ret = AnyCADPINVOKE.ParameterDict_LoadFile(swigCPtr, fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SaveFile(string fileName) {
    // Same reporting as LoadFile: a bool for success, with native exceptions rethrown by the check
    // below.
    bool ret = AnyCADPINVOKE.ParameterDict_SaveFile(swigCPtr, fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterValue Find(string name) {
    // Unlike the object-type Get overloads, Find checks for a zero pointer. An absent entry, or
    // any other zero result, comes back as null.
    IntPtr cPtr = AnyCADPINVOKE.ParameterDict_Find(swigCPtr, name);
    // A nonzero pointer is wrapped with ownership true, so the returned ParameterValue releases
    // its native memory independently of this dictionary wrapper.
    ParameterValue ret = (cPtr == IntPtr.Zero) ? null : new ParameterValue(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(string name) {
    // Returns nothing. What happens when the name is absent is decided natively, and only a
    // pending native exception reaches the caller.
    AnyCADPINVOKE.ParameterDict_Remove(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsExist(string name) {
    // Answers whether the name is present without reading a value, so it needs no failback and
    // makes no type choice.
    bool ret = AnyCADPINVOKE.ParameterDict_IsExist(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    // Applies to every entry of the native dictionary at once. Wrappers already returned by Get or
    // Find remain separate objects.
    AnyCADPINVOKE.ParameterDict_Clear(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The static type of failback picks both the overload and the native entry point: Get(n, 1)
  /// calls the int version, Get(n, 1.0) the double one and Get(n, 1f) this float one. A bare null
  /// failback does not compile, because it fits every reference-type overload.
  /// </summary>
  public float Get(string name, float failback) {
    // failback is passed through untouched by this wrapper, and the returned value comes entirely
    // from the native call.
    float ret = AnyCADPINVOKE.ParameterDict_Get__SWIG_0(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FloatList Get(string name, FloatList failback) {
    // The returned pointer is wrapped with ownership true and no zero check, so the caller always
    // gets a new FloatList separate from failback. failback stays under its own wrapper's
    // ownership.
    FloatList ret = new FloatList(AnyCADPINVOKE.ParameterDict_Get__SWIG_1(swigCPtr, name, FloatList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-type overloads such as this one return the native result directly; no wrapper is created
  /// and nothing needs disposing.
  /// </summary>
  public double Get(string name, double failback) {
    double ret = AnyCADPINVOKE.ParameterDict_Get__SWIG_2(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList Get(string name, DoubleList failback) {
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParameterDict_Get__SWIG_3(swigCPtr, name, DoubleList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An int literal binds here, not to the double or float overloads, because an exact match beats
  /// a widening conversion.
  /// </summary>
  public int Get(string name, int failback) {
    int ret = AnyCADPINVOKE.ParameterDict_Get__SWIG_4(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Int32List Get(string name, Int32List failback) {
    Int32List ret = new Int32List(AnyCADPINVOKE.ParameterDict_Get__SWIG_5(swigCPtr, name, Int32List.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool overload takes only true or false literals. Numeric literals never bind here, since
  /// C# has no conversion from numbers to bool.
  /// </summary>
  public bool Get(string name, bool failback) {
    bool ret = AnyCADPINVOKE.ParameterDict_Get__SWIG_6(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object-type overloads from here on follow the FloatList rule: the result is a fresh owning
  /// wrapper, even when the native side gives back the failback value.
  /// </summary>
  public ObjectId Get(string name, ObjectId failback) {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ParameterDict_Get__SWIG_7(swigCPtr, name, ObjectId.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectIdList Get(string name, ObjectIdList failback) {
    ObjectIdList ret = new ObjectIdList(AnyCADPINVOKE.ParameterDict_Get__SWIG_8(swigCPtr, name, ObjectIdList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Strings are marshalled by value in both directions, so the returned string shares no native
  /// memory with this dictionary.
  /// </summary>
  public string Get(string name, string failback) {
    string ret = AnyCADPINVOKE.ParameterDict_Get__SWIG_9(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringList Get(string name, StringList failback) {
    StringList ret = new StringList(AnyCADPINVOKE.ParameterDict_Get__SWIG_10(swigCPtr, name, StringList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector3 and the G-prefixed geometry overloads below differ only in type and native entry
  /// point. Each passes failback by handle and wraps the result with ownership true.
  /// </summary>
  public Vector3 Get(string name, Vector3 failback) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ParameterDict_Get__SWIG_11(swigCPtr, name, Vector3.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt Get(string name, GPnt failback) {
    GPnt ret = new GPnt(AnyCADPINVOKE.ParameterDict_Get__SWIG_12(swigCPtr, name, GPnt.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPntList Get(string name, GPntList failback) {
    GPntList ret = new GPntList(AnyCADPINVOKE.ParameterDict_Get__SWIG_13(swigCPtr, name, GPntList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec Get(string name, GVec failback) {
    GVec ret = new GVec(AnyCADPINVOKE.ParameterDict_Get__SWIG_14(swigCPtr, name, GVec.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GDir Get(string name, GDir failback) {
    GDir ret = new GDir(AnyCADPINVOKE.ParameterDict_Get__SWIG_15(swigCPtr, name, GDir.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GAx1 Get(string name, GAx1 failback) {
    GAx1 ret = new GAx1(AnyCADPINVOKE.ParameterDict_Get__SWIG_16(swigCPtr, name, GAx1.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GAx2 Get(string name, GAx2 failback) {
    GAx2 ret = new GAx2(AnyCADPINVOKE.ParameterDict_Get__SWIG_17(swigCPtr, name, GAx2.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GAx3 Get(string name, GAx3 failback) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.ParameterDict_Get__SWIG_18(swigCPtr, name, GAx3.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt2d Get(string name, GPnt2d failback) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.ParameterDict_Get__SWIG_19(swigCPtr, name, GPnt2d.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec2d Get(string name, GVec2d failback) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.ParameterDict_Get__SWIG_20(swigCPtr, name, GVec2d.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GDir2d Get(string name, GDir2d failback) {
    GDir2d ret = new GDir2d(AnyCADPINVOKE.ParameterDict_Get__SWIG_21(swigCPtr, name, GDir2d.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The named getters take the same arguments as the Get overloads but call separate native entry
  /// points, so the type is chosen by name rather than by the literal. For example, GetDouble(n, 1)
  /// widens 1 to 1.0 and still reads a double.
  /// </summary>
  public float GetFloat(string name, float failback) {
    float ret = AnyCADPINVOKE.ParameterDict_GetFloat(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FloatList GetFloatList(string name, FloatList failback) {
    // Like the Get list overloads, the result is wrapped without a zero check and owns its native
    // memory.
    FloatList ret = new FloatList(AnyCADPINVOKE.ParameterDict_GetFloatList(swigCPtr, name, FloatList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDouble(string name, double failback) {
    double ret = AnyCADPINVOKE.ParameterDict_GetDouble(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList GetDoubleList(string name, DoubleList failback) {
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParameterDict_GetDoubleList(swigCPtr, name, DoubleList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetInt32(string name, int failback) {
    // Reads as int even for an argument that would bind elsewhere. A char argument, for example,
    // widens to int here.
    int ret = AnyCADPINVOKE.ParameterDict_GetInt32(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Int32List GetInt32List(string name, Int32List failback) {
    Int32List ret = new Int32List(AnyCADPINVOKE.ParameterDict_GetInt32List(swigCPtr, name, Int32List.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBool(string name, bool failback) {
    bool ret = AnyCADPINVOKE.ParameterDict_GetBool(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectId GetObjectId(string name, ObjectId failback) {
    // Returns a new owning ObjectId wrapper, separate from failback, just as the matching Get
    // overload does.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ParameterDict_GetObjectId(swigCPtr, name, ObjectId.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectIdList GetObjectIdList(string name, ObjectIdList failback) {
    ObjectIdList ret = new ObjectIdList(AnyCADPINVOKE.ParameterDict_GetObjectIdList(swigCPtr, name, ObjectIdList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetString(string name, string failback) {
    // A null failback is allowed here, because this method has only one overload for the second
    // parameter and so no ambiguity arises.
    string ret = AnyCADPINVOKE.ParameterDict_GetString(swigCPtr, name, failback);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringList GetStringList(string name, StringList failback) {
    StringList ret = new StringList(AnyCADPINVOKE.ParameterDict_GetStringList(swigCPtr, name, StringList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetVector3f(string name, Vector3 failback) {
    // Takes and returns Vector3, the same type the Vector3 overload of Get uses, but through its
    // own native entry point.
    Vector3 ret = new Vector3(AnyCADPINVOKE.ParameterDict_GetVector3f(swigCPtr, name, Vector3.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt GetGPnt(string name, GPnt failback) {
    // The geometry getters from here to GetGDir2d share one pattern: failback goes by handle, and
    // the result is always a fresh owning wrapper.
    GPnt ret = new GPnt(AnyCADPINVOKE.ParameterDict_GetGPnt(swigCPtr, name, GPnt.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPntList GetGPntList(string name, GPntList failback) {
    GPntList ret = new GPntList(AnyCADPINVOKE.ParameterDict_GetGPntList(swigCPtr, name, GPntList.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec GetGVec(string name, GVec failback) {
    GVec ret = new GVec(AnyCADPINVOKE.ParameterDict_GetGVec(swigCPtr, name, GVec.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GDir GetGDir(string name, GDir failback) {
    GDir ret = new GDir(AnyCADPINVOKE.ParameterDict_GetGDir(swigCPtr, name, GDir.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GAx1 GetGAx1(string name, GAx1 failback) {
    GAx1 ret = new GAx1(AnyCADPINVOKE.ParameterDict_GetGAx1(swigCPtr, name, GAx1.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GAx2 GetGAx2(string name, GAx2 failback) {
    GAx2 ret = new GAx2(AnyCADPINVOKE.ParameterDict_GetGAx2(swigCPtr, name, GAx2.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GAx3 GetGAx3(string name, GAx3 failback) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.ParameterDict_GetGAx3(swigCPtr, name, GAx3.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt2d GetGPnt2d(string name, GPnt2d failback) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.ParameterDict_GetGPnt2d(swigCPtr, name, GPnt2d.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec2d GetGVec2d(string name, GVec2d failback) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.ParameterDict_GetGVec2d(swigCPtr, name, GVec2d.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GDir2d GetGDir2d(string name, GDir2d failback) {
    // Last of the named getters. It mirrors the GDir2d overload of Get.
    GDir2d ret = new GDir2d(AnyCADPINVOKE.ParameterDict_GetGDir2d(swigCPtr, name, GDir2d.getCPtr(failback)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add overloads mirror Get overloads: Add(n, 5) stores through the int entry point, Add(n, 5.0)
  /// through the double one, and Add(n, 5f) through this float one. Add(n, null) does not compile,
  /// for the same reason as Get.
  /// </summary>
  public void Add(string name, float val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_0(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, FloatList val) {
    // Object values are passed by handle only. Nothing here changes the ownership of val, so val
    // remains its caller's to dispose.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_1(swigCPtr, name, FloatList.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, double val) {
    // A double literal without a suffix binds here rather than to the float overload, because
    // double does not convert implicitly to float.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_2(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, DoubleList val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_3(swigCPtr, name, DoubleList.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, int val) {
    // Exact int match. A long argument would instead widen to the float or double overload, with
    // double chosen as the better conversion.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_4(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, Int32List val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_5(swigCPtr, name, Int32List.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, bool val) {
    // Stores a bool through its own entry point, separate from the numeric overloads.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_6(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, ObjectId val) {
    // Passes ObjectId by handle, so a null val reaches the native call as a zero handle if
    // ObjectId.getCPtr follows this class's pattern.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_7(swigCPtr, name, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, ObjectIdList val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_8(swigCPtr, name, ObjectIdList.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, string val) {
    // The string is marshalled for the call, and the dictionary receives its value through the
    // native entry point rather than a managed reference.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_9(swigCPtr, name, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, StringList val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_10(swigCPtr, name, StringList.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, Vector3 val) {
    // Vector3 and the geometry overloads below pass their value by handle, one native entry point
    // per type, matching the numbering of the Get overloads.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_11(swigCPtr, name, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GPnt val) {
    // A point value is passed by handle, as with the other geometry types in the overloads that
    // follow.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_12(swigCPtr, name, GPnt.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GPntList val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_13(swigCPtr, name, GPntList.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GVec val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_14(swigCPtr, name, GVec.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GDir val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_15(swigCPtr, name, GDir.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GAx1 val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_16(swigCPtr, name, GAx1.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GAx2 val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_17(swigCPtr, name, GAx2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GAx3 val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_18(swigCPtr, name, GAx3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GPnt2d val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_19(swigCPtr, name, GPnt2d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GVec2d val) {
    AnyCADPINVOKE.ParameterDict_Add__SWIG_20(swigCPtr, name, GVec2d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, GDir2d val) {
    // Final overload: GDir2d by handle, paired with the GDir2d Get overload and GetGDir2d.
    AnyCADPINVOKE.ParameterDict_Add__SWIG_21(swigCPtr, name, GDir2d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
