/*
 * Static entry points for native file-open, file-save and message dialogs, alongside an instance
 * wrapper that only manages a native handle. The file dialogs return an owning Path wrapper, and
 * the message calls forward the title and content strings. After every native call, a pending
 * native error is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class DialogUtil : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, unlike the private ownership flags of the other wrappers here, so derived classes
  /// can read or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public DialogUtil(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DialogUtil obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DialogUtil() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never set, so nothing is deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_DialogUtil(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Path OpenFileDialog(string title, StringList filter) {
    // The Path wrapper is created with ownership true and deletes its native object when disposed;
    // a null filter reaches the native call as a zero pointer.
    Path ret = new Path(AnyCADPINVOKE.DialogUtil_OpenFileDialog(title, StringList.getCPtr(filter)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Path SaveFileDialog(string title, string fileName, StringList filter) {
    Path ret = new Path(AnyCADPINVOKE.DialogUtil_SaveFileDialog(title, fileName, StringList.getCPtr(filter)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void NotifyMessage(string title, string content) {
    AnyCADPINVOKE.DialogUtil_NotifyMessage(title, content);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void NotifyMessageU(string title, string content) {
    AnyCADPINVOKE.DialogUtil_NotifyMessageU(title, content);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool ShowMessageBox(string title, string content) {
    // The bool result comes straight from the native dialog call; ShowMessageBoxU returns its
    // result the same way.
    bool ret = AnyCADPINVOKE.DialogUtil_ShowMessageBox(title, content);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ShowMessageBoxU(string title, string content) {
    bool ret = AnyCADPINVOKE.DialogUtil_ShowMessageBoxU(title, content);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DialogUtil() : this(AnyCADPINVOKE.new_DialogUtil(), true) {
  }

}

}
