/*
 * Wraps native command, listener, command-manager, component and compound-shape objects in managed
 * classes. Each wrapper holds a native pointer in a HandleRef plus a flag saying whether it owns
 * that object, and forwards every call through the native interop class. After a call that can
 * fail, it rethrows any exception the native side left pending. Command and CommandListener can
 * also be subclassed in C#: at construction they register delegates for the overridden methods, so
 * native code can call back into the managed overrides.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around a native command that can be extended in C#: overriding Run, Query,
/// IsVisible or IsChecked in a derived class makes native callers reach that override.
/// </summary>
public class Command : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while the pointer is in use by a native call, so the
  /// finalizer cannot release the object in the middle of that call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting
  /// so the delete happens at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Command(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Command obj) {
    // A null wrapper maps to a zero handle, so null arguments reach native calls as null pointers
    // instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Command() {
    // Finalizer path: passes false, but the cleanup is the same, because Dispose(bool) ignores its
    // argument.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a Dispose call and the finalizer from freeing the same pointer together.
    // Zeroing the handle afterwards makes any later Dispose a no-op.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_Command(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Callback signatures handed to native code; the context arrives as a raw pointer and is wrapped
  /// again on the managed side.
  /// </summary>
  internal delegate bool SwigDelegateCommand_0(global::System.IntPtr ctx);
  internal delegate string SwigDelegateCommand_1(global::System.IntPtr ctx);
  internal delegate bool SwigDelegateCommand_2(global::System.IntPtr ctx);
  internal delegate bool SwigDelegateCommand_3(global::System.IntPtr ctx);

  /// <summary>
  /// Creates and owns a new native command, then connects callbacks. Any override in a derived type
  /// must already be in place here, because the reflection check runs during construction.
  /// </summary>
  public Command() : this(AnyCADPINVOKE.new_Command(), true) {
    SwigDirectorConnect();
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.Command_GetName(swigCPtr);
    // Native code records an exception instead of throwing across the boundary; this check
    // rethrows it in managed code. The same pattern follows most calls below.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.Command_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetHasEditor() {
    bool ret = AnyCADPINVOKE.Command_GetHasEditor(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHasEditor(bool val) {
    AnyCADPINVOKE.Command_SetHasEditor(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetNeedViewer() {
    bool ret = AnyCADPINVOKE.Command_GetNeedViewer(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNeedViewer(bool val) {
    AnyCADPINVOKE.Command_SetNeedViewer(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool Run(CommandContext ctx) {
    // When a derived class overrides Run, this base body is reached only through base.Run, so it
    // calls the explicit native entry point. That runs the native base behaviour instead of
    // dispatching back into the override, which would recurse. Without an override, the ordinary
    // dispatching entry point is used.
    bool ret = (SwigDerivedClassHasMethod("Run", swigMethodTypes0) ? AnyCADPINVOKE.Command_RunSwigExplicitCommand__SWIG_0(swigCPtr, CommandContext.getCPtr(ctx)) : AnyCADPINVOKE.Command_Run__SWIG_0(swigCPtr, CommandContext.getCPtr(ctx)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string Query(CommandContext ctx) {
    // Same dispatch choice as Run: explicit native entry when Query is overridden, ordinary entry
    // otherwise.
    string ret = (SwigDerivedClassHasMethod("Query", swigMethodTypes1) ? AnyCADPINVOKE.Command_QuerySwigExplicitCommand(swigCPtr, CommandContext.getCPtr(ctx)) : AnyCADPINVOKE.Command_Query(swigCPtr, CommandContext.getCPtr(ctx)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsVisible(CommandContext ctx) {
    // Same dispatch choice as Run, for IsVisible.
    bool ret = (SwigDerivedClassHasMethod("IsVisible", swigMethodTypes2) ? AnyCADPINVOKE.Command_IsVisibleSwigExplicitCommand(swigCPtr, CommandContext.getCPtr(ctx)) : AnyCADPINVOKE.Command_IsVisible(swigCPtr, CommandContext.getCPtr(ctx)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsChecked(CommandContext ctx) {
    // Same dispatch choice as Run, for IsChecked.
    bool ret = (SwigDerivedClassHasMethod("IsChecked", swigMethodTypes3) ? AnyCADPINVOKE.Command_IsCheckedSwigExplicitCommand(swigCPtr, CommandContext.getCPtr(ctx)) : AnyCADPINVOKE.Command_IsChecked(swigCPtr, CommandContext.getCPtr(ctx)));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload is not virtual and has no callback, so it always goes straight to the native
  /// implementation with the notify flag.
  /// </summary>
  public bool Run(CommandContext ctx, bool notify) {
    bool ret = AnyCADPINVOKE.Command_Run__SWIG_1(swigCPtr, CommandContext.getCPtr(ctx), notify);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method the runtime type overrides. Every other slot stays
  /// null, and native code then keeps its own behaviour for that method. Example: a subclass
  /// overriding only Query passes null, delegate, null, null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Run", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCommand_0(SwigDirectorMethodRun__SWIG_0);
    if (SwigDerivedClassHasMethod("Query", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCommand_1(SwigDirectorMethodQuery);
    if (SwigDerivedClassHasMethod("IsVisible", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCommand_2(SwigDirectorMethodIsVisible);
    if (SwigDerivedClassHasMethod("IsChecked", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCommand_3(SwigDirectorMethodIsChecked);
    // The delegate fields keep the delegates referenced from managed code. A marshalled delegate
    // with no managed reference can be collected while native code still holds its function
    // pointer.
    AnyCADPINVOKE.Command_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, including
  /// non-public instance methods. It reports true only when the declaring type is a strict subclass
  /// of Command, so a plain Command instance gets false for all four methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Command));
    return hasDerivedMethod;
  }

  private bool SwigDirectorMethodRun__SWIG_0(global::System.IntPtr ctx) {
    // Native code passes a borrowed context: the wrapper is created non-owning so it never deletes
    // it, and a zero pointer becomes null.
    return this.Run((ctx == global::System.IntPtr.Zero) ? null : new CommandContext(ctx, false));
  }

  private string SwigDirectorMethodQuery(global::System.IntPtr ctx) {
    // Same borrowed, non-owning wrapping as the Run callback, returning the override's string to
    // native code.
    return this.Query((ctx == global::System.IntPtr.Zero) ? null : new CommandContext(ctx, false));
  }

  private bool SwigDirectorMethodIsVisible(global::System.IntPtr ctx) {
    // Borrowed context wrapped non-owning, as in the Run callback.
    return this.IsVisible((ctx == global::System.IntPtr.Zero) ? null : new CommandContext(ctx, false));
  }

  private bool SwigDirectorMethodIsChecked(global::System.IntPtr ctx) {
    // Borrowed context wrapped non-owning, as in the Run callback.
    return this.IsChecked((ctx == global::System.IntPtr.Zero) ? null : new CommandContext(ctx, false));
  }

  /// <summary>
  /// Hold the registered callback delegates for the life of the wrapper; see SwigDirectorConnect.
  /// </summary>
  private SwigDelegateCommand_0 swigDelegate0;
  private SwigDelegateCommand_1 swigDelegate1;
  private SwigDelegateCommand_2 swigDelegate2;
  private SwigDelegateCommand_3 swigDelegate3;

  /// <summary>
  /// Parameter signatures used in the reflection lookup; the four arrays are static and hold the
  /// same single CommandContext type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(CommandContext) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(CommandContext) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(CommandContext) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(CommandContext) };
}

/// <summary>
/// Managed wrapper for the native context passed to command methods, bundling a viewer, a document,
/// parameters, an object id and a selection manager.
/// </summary>
public class CommandContext : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, protected so subclasses can read or change it; the same single-delete rule as
  /// in Command applies.
  /// </summary>
  protected bool swigCMemOwn;

  public CommandContext(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CommandContext obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CommandContext() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same single-release rule as Command.Dispose: native delete only when owned, then the handle is
  /// zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_CommandContext(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns an empty native context.
  /// </summary>
  public CommandContext() : this(AnyCADPINVOKE.new_CommandContext__SWIG_0(), true) {
  }

  /// <summary>
  /// Null arguments go through as zero pointers via getCPtr; a native failure surfaces as the
  /// pending exception thrown after construction.
  /// </summary>
  public CommandContext(Viewer pViewer, Document pDoc, ParameterDict parameters) : this(AnyCADPINVOKE.new_CommandContext__SWIG_1(Viewer.getCPtr(pViewer), Document.getCPtr(pDoc), ParameterDict.getCPtr(parameters)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Viewer GetViewer() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.CommandContext_GetViewer(swigCPtr);
    // Zero pointer gives null. Otherwise each call returns a new wrapper created with ownership
    // true, so two calls give two distinct objects.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Viewer(cPtr, true);
  }

  public void SetViewer(Viewer val) {
    AnyCADPINVOKE.CommandContext_SetViewer(swigCPtr, Viewer.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Document GetDocument() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.CommandContext_GetDocument(swigCPtr);
    // Same null-or-new-owning-wrapper pattern as GetViewer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Document(cPtr, true);
  }

  public void SetDocument(Document val) {
    AnyCADPINVOKE.CommandContext_SetDocument(swigCPtr, Document.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParameterDict GetParameters() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.CommandContext_GetParameters(swigCPtr);
    // Same null-or-new-owning-wrapper pattern as GetViewer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new ParameterDict(cPtr, true);
  }

  public void SetParameters(ParameterDict val) {
    AnyCADPINVOKE.CommandContext_SetParameters(swigCPtr, ParameterDict.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectId GetObjectId() {
    // No zero-pointer check here: the result is always wrapped as an owning ObjectId.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.CommandContext_GetObjectId(swigCPtr), true);
    return ret;
  }

  public SelectionManager GetSelectionManager() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.CommandContext_GetSelectionManager(swigCPtr);
    // Same null-or-new-owning-wrapper pattern as GetViewer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SelectionManager(cPtr, true);
  }

}

/// <summary>
/// Managed wrapper for a native message listener; a subclass overriding OnMessage receives messages
/// raised on the native side.
/// </summary>
public class CommandListener : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnBase;
  /// <summary>
  /// Callback signature: the enum crosses the boundary as an int, and the viewer as a raw pointer.
  /// </summary>
  internal delegate void SwigDelegateCommandListener_0(global::System.IntPtr viewer, int type, string msg, string content);

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CommandListener(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CommandListener obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CommandListener() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_CommandListener(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns the native listener, then registers the OnMessage callback only if the
  /// runtime type overrides it.
  /// </summary>
  public CommandListener() : this(AnyCADPINVOKE.new_CommandListener(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnMessage(Viewer viewer, EnumCommandType type, string msg, string content) {
    // The enum is sent as its int value. As in Command, an override's base call uses the explicit
    // native entry so it does not loop back into itself.
    if (SwigDerivedClassHasMethod("OnMessage", swigMethodTypes0)) AnyCADPINVOKE.CommandListener_OnMessageSwigExplicitCommandListener(swigCPtr, Viewer.getCPtr(viewer), (int)type, msg, content); else AnyCADPINVOKE.CommandListener_OnMessage(swigCPtr, Viewer.getCPtr(viewer), (int)type, msg, content);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnMessage", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCommandListener_0(SwigDirectorMethodOnMessage);
    // The delegate field keeps the callback referenced so it is not collected while native code
    // holds it.
    AnyCADPINVOKE.CommandListener_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when OnMessage with the four listed parameter types is declared below
    // CommandListener.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CommandListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodOnMessage(global::System.IntPtr viewer, int type, string msg, string content) {
    // Unlike the Command callbacks, the viewer pointer is wrapped with ownership true. The int
    // type is cast back to EnumCommandType without a range check, so an undefined value passes
    // through as is.
    this.OnMessage((viewer == global::System.IntPtr.Zero) ? null : new Viewer(viewer, true), (EnumCommandType)type, msg, content);
  }

  private SwigDelegateCommandListener_0 swigDelegate0;

  /// <summary>
  /// Signature for the reflection lookup; it must match the OnMessage parameters exactly or the
  /// lookup will not find the method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(Viewer), typeof(EnumCommandType), typeof(string), typeof(string) };
}

/// <summary>
/// Managed wrapper for the native command registry: it registers and looks up commands, runs or
/// queries them by name, and forwards messages to listeners.
/// </summary>
public class CommandManager : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CommandManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CommandManager obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CommandManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_CommandManager(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static CommandManager Instance() {
    // The wrapper does not own the returned instance, so disposing it leaves the native manager
    // alive. Each call builds a new wrapper around it.
    CommandManager ret = new CommandManager(AnyCADPINVOKE.CommandManager_Instance(), false);
    return ret;
  }

  public void Add(Command command) {
    // Passes only the native handle. A derived command's callbacks stay connected through the
    // delegates registered when it was constructed.
    AnyCADPINVOKE.CommandManager_Add__SWIG_0(swigCPtr, Command.getCPtr(command));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, Command command) {
    // Registers the command under an explicit name rather than the one it carries.
    AnyCADPINVOKE.CommandManager_Add__SWIG_1(swigCPtr, name, Command.getCPtr(command));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(string name) {
    AnyCADPINVOKE.CommandManager_Remove(swigCPtr, name);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Command Find(string name) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.CommandManager_Find(swigCPtr, name);
    // A found command comes back as a new plain Command wrapper with ownership true, not as the
    // managed object that was added, so casting it to a derived type fails.
    Command ret = (cPtr == global::System.IntPtr.Zero) ? null : new Command(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddListener(CommandListener listener) {
    // Passes only the native handle; a subclass's OnMessage override is reached through the
    // callback it registered when constructed.
    AnyCADPINVOKE.CommandManager_AddListener(swigCPtr, CommandListener.getCPtr(listener));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveListener(CommandListener listener) {
    AnyCADPINVOKE.CommandManager_RemoveListener(swigCPtr, CommandListener.getCPtr(listener));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Execute(string command, ParameterDict parameters, Viewer viewer, Document document) {
    // The command name and the three context objects go to native code; null objects become zero
    // pointers. The bool comes straight from the native call.
    bool ret = AnyCADPINVOKE.CommandManager_Execute(swigCPtr, command, ParameterDict.getCPtr(parameters), Viewer.getCPtr(viewer), Document.getCPtr(document));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Query(string command, ParameterDict parameters, Viewer viewer, Document document) {
    // Same argument handling as Execute, returning the native string result.
    string ret = AnyCADPINVOKE.CommandManager_Query(swigCPtr, command, ParameterDict.getCPtr(parameters), Viewer.getCPtr(viewer), Document.getCPtr(document));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void OnMessage(Viewer viewer, EnumCommandType type, string msg, string content) {
    // Sends the enum as its int value along with a message and content.
    AnyCADPINVOKE.CommandManager_OnMessage__SWIG_0(swigCPtr, Viewer.getCPtr(viewer), (int)type, msg, content);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnMessage(Viewer viewer, EnumCommandType type, string msg) {
    // Overload without content; it calls a separate native entry point.
    AnyCADPINVOKE.CommandManager_OnMessage__SWIG_1(swigCPtr, Viewer.getCPtr(viewer), (int)type, msg);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Wrapper for a native component that extends Element and refers to another entity by ObjectId.
/// </summary>
public class Component : Element {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Separate from the base class's flag: the derived pointer and the upcast base pointer are each
  /// released by their own Dispose level.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Component(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Component_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Component obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle first, then lets Element release the upcast one. Both steps run
  /// inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Component(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ClassId GetStaticClassId() {
    // Wrapped non-owning, so disposing the returned ClassId never deletes native data.
    ClassId ret = new ClassId(AnyCADPINVOKE.Component_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    // Overrides Element's version, so a Component reports its own class id even through an Element
    // reference.
    ClassId ret = new ClassId(AnyCADPINVOKE.Component_GetClassId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Component Cast(AObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.Component_Cast(AObject.getCPtr(obj));
    // A zero pointer from the native cast, meaning obj is not a Component, gives null instead of
    // throwing.
    Component ret = (cPtr == global::System.IntPtr.Zero) ? null : new Component(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Component() : this(AnyCADPINVOKE.new_Component__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owning component that refers to the given entity id.
  /// </summary>
  public Component(ObjectId entityId) : this(AnyCADPINVOKE.new_Component__SWIG_1(ObjectId.getCPtr(entityId)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectId GetEntityId() {
    // Always wrapped as an owning ObjectId, with no zero-pointer check.
    ObjectId ret = new ObjectId(AnyCADPINVOKE.Component_GetEntityId(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetEntityId(ObjectId val) {
    // Returns the native result of setting the entity id.
    bool ret = AnyCADPINVOKE.Component_SetEntityId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Element GetEntity() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.Component_GetEntity(swigCPtr);
    // Returns a plain Element wrapper with ownership true, or null when there is no entity.
    Element ret = (cPtr == global::System.IntPtr.Zero) ? null : new Element(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Wrapper for a native container of primitive shapes, with a name, a bounding box, materials and
/// named targets.
/// </summary>
public class CompoundShape : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CompoundShape(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CompoundShape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompoundShape() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_CompoundShape(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new, empty native compound shape.
  /// </summary>
  public CompoundShape() : this(AnyCADPINVOKE.new_CompoundShape(), true) {
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.CompoundShape_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.CompoundShape_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrimitiveShapeList GetShapes() {
    // The list wrapper does not own the native data, so disposing it leaves the shapes in place.
    PrimitiveShapeList ret = new PrimitiveShapeList(AnyCADPINVOKE.CompoundShape_GetShapes(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AABox GetBoundingBox() {
    // Returned as a non-owning wrapper. The box is the stored value; UpdateBoundingBox is a
    // separate call that recomputes it natively.
    AABox ret = new AABox(AnyCADPINVOKE.CompoundShape_GetBoundingBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoundingBox(AABox val) {
    AnyCADPINVOKE.CompoundShape_SetBoundingBox(swigCPtr, AABox.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompoundShape Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.CompoundShape_Clone(swigCPtr);
    // The clone is owned by the new wrapper, which deletes it on Dispose; a zero pointer gives
    // null.
    CompoundShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new CompoundShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaterial(MaterialInstance material) {
    AnyCADPINVOKE.CompoundShape_SetMaterial(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateBoundingBox() {
    AnyCADPINVOKE.CompoundShape_UpdateBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTargetName(string name, uint id) {
    // Passes the name and the unsigned id straight to the native shape.
    AnyCADPINVOKE.CompoundShape_AddTargetName(swigCPtr, name, id);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateMorphTargets() {
    AnyCADPINVOKE.CompoundShape_UpdateMorphTargets(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    AnyCADPINVOKE.CompoundShape_Clear(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(PrimitiveShape shape) {
    // Adds an existing primitive by its native handle.
    AnyCADPINVOKE.CompoundShape_Add__SWIG_0(swigCPtr, PrimitiveShape.getCPtr(shape));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(BufferGeometry geometry, MaterialInstance material) {
    // Overload that adds geometry together with a material instead of a ready-made primitive.
    AnyCADPINVOKE.CompoundShape_Add__SWIG_1(swigCPtr, BufferGeometry.getCPtr(geometry), MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCount() {
    // Unsigned count read from the native shape.
    uint ret = AnyCADPINVOKE.CompoundShape_GetCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimitiveShape GetPrimitive(uint idx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.CompoundShape_GetPrimitive(swigCPtr, idx);
    // The index is passed unchecked to native code. A zero pointer gives null; otherwise a new
    // owning wrapper is returned on each call.
    PrimitiveShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new PrimitiveShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetPrimitiveCount() {
    // Unsigned count from a separate native entry point than GetCount.
    uint ret = AnyCADPINVOKE.CompoundShape_GetPrimitiveCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
