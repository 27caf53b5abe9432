/*
 * Wraps a native path object holding one path string, plus static helpers that take and return
 * plain strings through the native layer. Instances built by the public constructors own their
 * native object. Dispose and the finalizer both route to Dispose(bool), which deletes that object
 * at most once. Most calls rethrow a pending native exception; GetString, IsEmpty, GetProgramPath
 * and GetAssetPath return the native result directly.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Path : global::System.IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is protected so derived wrappers can read or
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public Path(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Path obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer still frees owned native memory through
  /// Dispose(false).
  /// </summary>
  ~Path() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is skipped, since the native object is already
    // released.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the zero-handle check make every Dispose after the first a no-op, including
    // concurrent ones.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so no later path can delete the same pointer
          // again.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Path(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Path() : this(AnyCADPINVOKE.new_Path__SWIG_0(), true) {
  }

  /// <summary>
  /// The check after construction rethrows anything the native side raised for the given string.
  /// </summary>
  public Path(string filePath) : this(AnyCADPINVOKE.new_Path__SWIG_1(filePath), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetString(string path) {
    AnyCADPINVOKE.Path_SetString(swigCPtr, path);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetString() {
    return AnyCADPINVOKE.Path_GetString(swigCPtr);
  }

  public bool IsEmpty() {
    return AnyCADPINVOKE.Path_IsEmpty(swigCPtr);
  }

  public static string ToUtf8(string filePath) {
    string ret = AnyCADPINVOKE.Path_ToUtf8(filePath);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetFolderPath(string fileName) {
    string ret = AnyCADPINVOKE.Path_GetFolderPath(fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetFileName(string fileName) {
    string ret = AnyCADPINVOKE.Path_GetFileName(fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string Extension(string fileName) {
    string ret = AnyCADPINVOKE.Path_Extension(fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetBackupFileName(string fileName) {
    string ret = AnyCADPINVOKE.Path_GetBackupFileName(fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsExist(string fileName) {
    bool ret = AnyCADPINVOKE.Path_IsExist(fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetProgramPath() {
    return AnyCADPINVOKE.Path_GetProgramPath();
  }

  public static string GetAssetPath() {
    return AnyCADPINVOKE.Path_GetAssetPath();
  }

  public static string TempFileName(string postfix) {
    string ret = AnyCADPINVOKE.Path_TempFileName(postfix);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
