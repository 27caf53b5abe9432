/*
 * Exposes process-wide native engine functions as static methods: initialization and teardown,
 * view and window creation, a DPI query and logging. It also has an instance wrapper whose
 * disposal follows the owned-handle pattern. Calls pass straight through to native entry points.
 * Most rethrow a native exception left pending, and a returned pointer becomes either an owning
 * wrapper or null.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class RenderingEngine : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected rather than private, so derived classes can read or clear the ownership flag.
  /// </summary>
  protected bool swigCMemOwn;

  public RenderingEngine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenderingEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RenderingEngine() {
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
          AnyCADPINVOKE.delete_RenderingEngine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public RenderingEngine() : this(AnyCADPINVOKE.new_RenderingEngine(), true) {
  }

  /// <summary>
  /// The native result is returned as is; a null baseDirectory is sent as a zero pointer through
  /// Path.getCPtr.
  /// </summary>
  public static bool Initialize(Path baseDirectory, string appName, bool createGLContext) {
    bool ret = AnyCADPINVOKE.RenderingEngine_Initialize__SWIG_0(Path.getCPtr(baseDirectory), appName, createGLContext);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry without createGLContext, so any default for that value is chosen
  /// on the native side.
  /// </summary>
  public static bool Initialize(Path baseDirectory, string appName) {
    bool ret = AnyCADPINVOKE.RenderingEngine_Initialize__SWIG_1(Path.getCPtr(baseDirectory), appName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most methods here, Destroy does not check for a pending native exception afterwards.
  /// </summary>
  public static void Destroy() {
    AnyCADPINVOKE.RenderingEngine_Destroy();
  }

  public static string GetProgramPath() {
    string ret = AnyCADPINVOKE.RenderingEngine_GetProgramPath();
    return ret;
  }

  public static bool RegiserNETSdk(string a, string b, string d, string e) {
    bool ret = AnyCADPINVOKE.RenderingEngine_RegiserNETSdk(a, b, d, e);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer; otherwise the caller gets a Viewer
  /// that owns the native view and must dispose it. No pending-exception check follows this call.
  /// </summary>
  public static Viewer CreateView(int hwndHost, uint width, uint height) {
    IntPtr cPtr = AnyCADPINVOKE.RenderingEngine_CreateView(hwndHost, width, height);
    return (cPtr == IntPtr.Zero) ? null : new Viewer(cPtr, true);
  }

  public static Viewer CreateWindow3D(string title, uint width, uint height, bool visible) {
    IntPtr cPtr = AnyCADPINVOKE.RenderingEngine_CreateWindow3D(title, width, height, visible);
    Viewer ret = (cPtr == IntPtr.Zero) ? null : new Viewer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int CreateChildWindow(int parent, int width, int height) {
    int ret = AnyCADPINVOKE.RenderingEngine_CreateChildWindow(parent, width, height);
    return ret;
  }

  public static void DestoryChildWindow(int child) {
    AnyCADPINVOKE.RenderingEngine_DestoryChildWindow(child);
  }

  /// <summary>
  /// The Vector2 wrapper owns the returned native value, so disposing it frees that memory.
  /// </summary>
  public static Vector2 GetDpiScale() {
    Vector2 ret = new Vector2(AnyCADPINVOKE.RenderingEngine_GetDpiScale(), true);
    return ret;
  }

  public static void Log(EnumLoggingLevel level, string msg) {
    AnyCADPINVOKE.RenderingEngine_Log__SWIG_0((int)level, msg);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry with no level argument, so the level applied is decided on the
  /// native side.
  /// </summary>
  public static void Log(string msg) {
    AnyCADPINVOKE.RenderingEngine_Log__SWIG_1(msg);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
