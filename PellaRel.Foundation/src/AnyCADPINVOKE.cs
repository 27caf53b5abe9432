/*
 * Binds managed code to functions exported by the native module PellaRel_Simulate_NETHost, with
 * one static extern method per exported symbol, named after that symbol minus its fixed prefix and
 * suffix. The symbols fall into groups by name prefix: drag widgets, frame and stack editors,
 * animation clips, colour tables and plotting, collision tests, robot kinematics, point clouds and
 * surface tools. Object arguments cross as HandleRef values, which send only the raw pointer to
 * native code. Object results come back as bare IntPtr values with no ownership attached. Scalars
 * keep fixed widths, with uint and ulong for counts and indexes and float or double for measures.
 * Four director_connect entries hand sets of C# delegates to native code as function pointers, and
 * two shared helper objects are created in static fields.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

partial class AnyCADPINVOKE {

  /// <summary>
  /// A single SWIGExceptionHelper is created by this static field initializer. The static reference
  /// keeps it reachable for the whole life of the application domain. Protected access lets
  /// subclasses of AnyCADPINVOKE reach it; none of the declarations below read it.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Created in the same way as swigExceptionHelper. C# runs the static field initializers of one
  /// class declaration in textual order, so within this body the exception helper is constructed
  /// before this string helper.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The module name has no extension, so the runtime adds the platform's usual prefix and suffix
  /// when probing. The module is loaded at the first call to any entry here, and a missing module
  /// throws DllNotFoundException at that call, not at startup. This entry passes one wrapper as a
  /// HandleRef and returns a raw pointer as IntPtr.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_Cast___")]
  public static extern IntPtr DraggableWidget_Cast(HandleRef jarg1);

  /// <summary>
  /// HandleRef pairs a wrapper object with its native pointer. Only the pointer crosses into native
  /// code, but the wrapper stays reachable until the call returns, so its finalizer cannot run
  /// mid-call. The pointer is passed by value, so the managed wrapper still holds the same address
  /// after this entry returns.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_DraggableWidget___")]
  public static extern void delete_DraggableWidget(HandleRef jarg1);

  /// <summary>
  /// The attribute gives no CharSet, so the returned character pointer is converted under the
  /// default CharSet.Ansi rules: the active code page on Windows, UTF-8 on other platforms under
  /// .NET Core. Only PaletteWidget_SetTitle and PaletteWidget_AddItemText ask for UTF-16 instead.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_GetName___")]
  public static extern string DraggableWidget_GetName(HandleRef jarg1);

  /// <summary>
  /// A null C# string reaches native code as a null pointer. A non-null string is copied into a
  /// temporary native buffer that exists only for the duration of this call, so native code has to
  /// copy the text if it keeps it.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_SetName___")]
  public static extern void DraggableWidget_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// ulong is 64 bits on every platform, so the grip value keeps all its bits. For example, 1UL
  /// &lt;&lt; 40, which is 1099511627776, would become 0 if this were declared uint. All the
  /// SetDragGrip entries use the same width, so a value read here can be passed straight back.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_GetDragGrip___")]
  public static extern ulong DraggableWidget_GetDragGrip(HandleRef jarg1);

  /// <summary>
  /// Object results arrive as IntPtr with no ownership information. The marshaler neither frees nor
  /// tracks the pointer, so IntPtr.Zero is the only form of no-object visible at this level, and
  /// the code that wraps the result must test for it first.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_GetDragPosition___")]
  public static extern IntPtr DraggableWidget_GetDragPosition(HandleRef jarg1);

  /// <summary>
  /// This getter's partner below takes the frame as a second HandleRef rather than a copied struct,
  /// so frames cross this boundary by address in both directions.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_GetStartFrame___")]
  public static extern IntPtr DraggableWidget_GetStartFrame(HandleRef jarg1);

  /// <summary>
  /// Both arguments are HandleRefs and both wrappers stay reachable until return. A HandleRef built
  /// around a zero pointer passes that zero straight through; no managed check stands between the
  /// call and native code.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_SetStartFrame___")]
  public static extern void DraggableWidget_SetStartFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_GetTargetFrame___")]
  public static extern IntPtr DraggableWidget_GetTargetFrame(HandleRef jarg1);

  /// <summary>
  /// Same IntPtr result shape as GetDragPosition, so a caller reading both gets two separate raw
  /// pointers that each need wrapping and their own zero test.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_GetPosition___")]
  public static extern IntPtr DraggableWidget_GetPosition(HandleRef jarg1);

  /// <summary>
  /// Returns void, so this entry reports nothing back to managed code. The second HandleRef is
  /// passed by address like every other object argument in this class.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_BeforeRendering___")]
  public static extern void DraggableWidget_BeforeRendering(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A bool return uses the default marshaling for bool, a four-byte value where any nonzero result
  /// reads as true. The three DraggableWidget mouse entries share an exact signature of three
  /// HandleRefs, so swapping their EntryPoint strings would still compile and route events to the
  /// wrong export.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_OnMouseDown___")]
  public static extern bool DraggableWidget_OnMouseDown(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_OnMouseUp___")]
  public static extern bool DraggableWidget_OnMouseUp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The runtime cannot check argument types against a native symbol, so the second and third
  /// HandleRefs must be passed in the order the export expects. Passing them in reverse order
  /// compiles and hands native code the wrong pointers.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_OnMouseMove___")]
  public static extern bool DraggableWidget_OnMouseMove(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Counterpart of GetDragGrip, with the same 64-bit width. Casting an int of -1 to ulong gives
  /// 18446744073709551615 in an unchecked context and throws OverflowException in a checked one.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_SetDragGrip___")]
  public static extern void DraggableWidget_SetDragGrip(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// BeginDrag, Dragging and EndDrag form a trio returning bool, bool and void. The same trio
  /// recurs for MoveWidget, RotateWidget, TransformWidget and ScaleWidget with identical parameter
  /// lists; only the symbol prefix differs, so each type needs its own entry even where signatures
  /// coincide.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_BeginDrag___")]
  public static extern bool DraggableWidget_BeginDrag(HandleRef jarg1);

  /// <summary>
  /// The second HandleRef is the only input besides the widget during a drag step. The bool result
  /// uses the same four-byte default marshaling as OnMouseDown.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_Dragging___")]
  public static extern bool DraggableWidget_Dragging(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the widget handle and returns nothing, so nothing comes back to managed code from
  /// this step of the trio.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_EndDrag___")]
  public static extern void DraggableWidget_EndDrag(HandleRef jarg1);

  /// <summary>
  /// Each widget type has its own Cast entry of the same HandleRef-to-IntPtr shape. The result is a
  /// separate IntPtr value, so the source wrapper and whatever wraps the result hold independent
  /// copies of an address.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_Cast___")]
  public static extern IntPtr FrameWidget_Cast(HandleRef jarg1);

  /// <summary>
  /// Every delete_ entry in this class takes exactly one HandleRef and returns void. None of them
  /// can report failure to the caller.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_FrameWidget___")]
  public static extern void delete_FrameWidget(HandleRef jarg1);

  /// <summary>
  /// Getter of the Center pair, returning a raw pointer like the other object-valued getters.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_GetCenter___")]
  public static extern IntPtr FrameWidget_GetCenter(HandleRef jarg1);

  /// <summary>
  /// The centre crosses as a HandleRef, so the object wrapping it must stay alive in managed code
  /// until this returns. The HandleRef guarantees that only for the duration of the call.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_SetCenter___")]
  public static extern void FrameWidget_SetCenter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Radius comes back as a 32-bit float, while GetValue below returns a 64-bit double. Widening
  /// this result to double is exact, but narrowing a double back to float rounds it to about seven
  /// significant digits.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_GetRadius___")]
  public static extern float FrameWidget_GetRadius(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_GetDirection___")]
  public static extern IntPtr FrameWidget_GetDirection(HandleRef jarg1);

  /// <summary>
  /// GetValue and SetValue both carry a double. SetValue also returns a bool, so it reports a
  /// result on each call and GetValue does not.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_GetValue___")]
  public static extern double FrameWidget_GetValue(HandleRef jarg1);

  /// <summary>
  /// Initialize takes a second object handle and returns void, so nothing comes back from the call.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_Initialize___")]
  public static extern void FrameWidget_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a 64-bit double. Values computed in float widen exactly on the way in, so nothing is
  /// lost crossing this boundary.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_SetValue___")]
  public static extern bool FrameWidget_SetValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Same cast shape as the other widget types. The suffix after MoveWidget is the only part of the
  /// symbol that differs from RotateWidget_Cast and the rest.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_Cast___")]
  public static extern IntPtr MoveWidget_Cast(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_MoveWidget___")]
  public static extern void delete_MoveWidget(HandleRef jarg1);

  /// <summary>
  /// Getter returning a raw pointer. TransformWidget_GetOffset has the same signature under a
  /// different prefix.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_GetOffset___")]
  public static extern IntPtr MoveWidget_GetOffset(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to whatever the export yields for the node list. Any count or element
  /// access on it goes through the wrapper built around the pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_GetNodes___")]
  public static extern IntPtr MoveWidget_GetNodes(HandleRef jarg1);

  /// <summary>
  /// Unlike most entries, this one takes no handle: one float goes in and a raw pointer comes out,
  /// so no existing wrapper needs to be kept alive. A double argument such as 0.1 narrows to about
  /// 0.100000001490116 on the way in.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_Create___")]
  public static extern IntPtr MoveWidget_Create(float jarg1);

  /// <summary>
  /// ShowArrow uses the same 64-bit ulong width as the grip entries, so a bit set above position 31
  /// survives the call.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_ShowArrow___")]
  public static extern void MoveWidget_ShowArrow(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Same Initialize shape as FrameWidget_Initialize: two handles in, nothing out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_Initialize___")]
  public static extern void MoveWidget_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// MoveWidget keeps its own SetDragGrip export instead of reusing the DraggableWidget one.
  /// Calling the DraggableWidget entry with a MoveWidget pointer would go to a different native
  /// symbol.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_SetDragGrip___")]
  public static extern void MoveWidget_SetDragGrip(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// First of the MoveWidget drag trio, returning the four-byte default bool.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_BeginDrag___")]
  public static extern bool MoveWidget_BeginDrag(HandleRef jarg1);

  /// <summary>
  /// Per-step drag entry. The second HandleRef's wrapper must stay reachable in managed code past
  /// this call if it is used again.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_Dragging___")]
  public static extern bool MoveWidget_Dragging(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Ends the MoveWidget trio. Returns void, like the other EndDrag entries in this class.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_EndDrag___")]
  public static extern void MoveWidget_EndDrag(HandleRef jarg1);

  /// <summary>
  /// MoveWidget and ScaleWidget each declare their own BeforeRendering export. RotateWidget and
  /// TransformWidget have none in this class.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_BeforeRendering___")]
  public static extern void MoveWidget_BeforeRendering(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Translate takes a single float distance and returns the default bool. A double such as
  /// 12345.678 narrows to 12345.677734375, since floats near that magnitude are spaced about 0.001
  /// apart.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_Translate___")]
  public static extern bool MoveWidget_Translate(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The double argument here differs in width from Translate's float, so the two paths accept
  /// different precision for similar inputs.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_SetValue___")]
  public static extern bool MoveWidget_SetValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Two clone entries with the same HandleRef-to-IntPtr signature are separate exports. Each call
  /// returns its own pointer value, which needs its own wrapper.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_CloneMoveWidget___")]
  public static extern IntPtr MoveWidget_CloneMoveWidget(HandleRef jarg1);

  /// <summary>
  /// Same signature as CloneMoveWidget, so only EntryPoint distinguishes the two at the call site.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_Clone___")]
  public static extern IntPtr MoveWidget_Clone(HandleRef jarg1);

  /// <summary>
  /// Cast entry for RotateWidget, in the same shape as every other Cast import here.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_Cast___")]
  public static extern IntPtr RotateWidget_Cast(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RotateWidget___")]
  public static extern void delete_RotateWidget(HandleRef jarg1);

  /// <summary>
  /// Raw pointer getter, in the same shape as MoveWidget_GetNodes.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_GetNodes___")]
  public static extern IntPtr RotateWidget_GetNodes(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for the X direction. TransformWidget_GetXDirection below has the same
  /// shape.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_GetXDirection___")]
  public static extern IntPtr RotateWidget_GetXDirection(HandleRef jarg1);

  /// <summary>
  /// Float-only constructor entry like MoveWidget_Create: no handle goes in and a raw pointer comes
  /// out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_Create___")]
  public static extern IntPtr RotateWidget_Create(float jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_Initialize___")]
  public static extern void RotateWidget_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RotateWidget's own 64-bit grip setter. Mixing it up with the MoveWidget entry compiles,
  /// because both take HandleRef and ulong.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_SetDragGrip___")]
  public static extern void RotateWidget_SetDragGrip(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Start of the RotateWidget drag trio, with the same bool, bool and void pattern as the others.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_BeginDrag___")]
  public static extern bool RotateWidget_BeginDrag(HandleRef jarg1);

  /// <summary>
  /// Drag step for rotation, with one extra HandleRef and a four-byte bool result.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_Dragging___")]
  public static extern bool RotateWidget_Dragging(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_EndDrag___")]
  public static extern void RotateWidget_EndDrag(HandleRef jarg1);

  /// <summary>
  /// Double input with a default bool result, matching MoveWidget_SetValue and
  /// ScaleWidget_SetValue.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_SetValue___")]
  public static extern bool RotateWidget_SetValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The RotateWidget clone pair, like MoveWidget's: two exports with an identical managed
  /// signature.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_CloneRotateWidget___")]
  public static extern IntPtr RotateWidget_CloneRotateWidget(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_Clone___")]
  public static extern IntPtr RotateWidget_Clone(HandleRef jarg1);

  /// <summary>
  /// TransformWidget entries repeat the MoveWidget and RotateWidget shapes, and add both Translate
  /// and Rotate.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_Cast___")]
  public static extern IntPtr TransformWidget_Cast(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_TransformWidget___")]
  public static extern void delete_TransformWidget(HandleRef jarg1);

  /// <summary>
  /// Offset getter with the same signature as MoveWidget_GetOffset, but a distinct export.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_GetOffset___")]
  public static extern IntPtr TransformWidget_GetOffset(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_GetNodes___")]
  public static extern IntPtr TransformWidget_GetNodes(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_GetXDirection___")]
  public static extern IntPtr TransformWidget_GetXDirection(HandleRef jarg1);

  /// <summary>
  /// Float-only constructor entry, like the Move and Rotate widget Create entries.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_Create___")]
  public static extern IntPtr TransformWidget_Create(float jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_Initialize___")]
  public static extern void TransformWidget_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// 64-bit grip setter for TransformWidget.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_SetDragGrip___")]
  public static extern void TransformWidget_SetDragGrip(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Start of the TransformWidget drag trio.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_BeginDrag___")]
  public static extern bool TransformWidget_BeginDrag(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_Dragging___")]
  public static extern bool TransformWidget_Dragging(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_EndDrag___")]
  public static extern void TransformWidget_EndDrag(HandleRef jarg1);

  /// <summary>
  /// Double input with a default bool result.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_SetValue___")]
  public static extern bool TransformWidget_SetValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Translate and Rotate below share the signature HandleRef plus float returning bool, so only
  /// EntryPoint tells them apart. Both inputs are 32-bit, so double values are rounded on the way
  /// in.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_Translate___")]
  public static extern bool TransformWidget_Translate(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The float angle is rounded the same way as Translate's distance. For example, a double of
  /// Math.PI becomes 3.14159274101257 as a float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_Rotate___")]
  public static extern bool TransformWidget_Rotate(HandleRef jarg1, float jarg2);

  /// <summary>
  /// TransformWidget clone pair, with the same duplicate-signature arrangement as the other
  /// widgets.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_CloneTransformWidget___")]
  public static extern IntPtr TransformWidget_CloneTransformWidget(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_Clone___")]
  public static extern IntPtr TransformWidget_Clone(HandleRef jarg1);

  /// <summary>
  /// ScaleWidget also declares ShowArrow and BeforeRendering, like MoveWidget, alongside the common
  /// widget entries.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_Cast___")]
  public static extern IntPtr ScaleWidget_Cast(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_ScaleWidget___")]
  public static extern void delete_ScaleWidget(HandleRef jarg1);

  /// <summary>
  /// GetScale and GetStartScale below both return raw pointers of the same shape, so nothing in the
  /// signature prevents reading one where the other was meant.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_GetScale___")]
  public static extern IntPtr ScaleWidget_GetScale(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_GetStartScale___")]
  public static extern IntPtr ScaleWidget_GetStartScale(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_GetNodes___")]
  public static extern IntPtr ScaleWidget_GetNodes(HandleRef jarg1);

  /// <summary>
  /// Float-only constructor entry, the fourth of this kind among the widgets.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_Create___")]
  public static extern IntPtr ScaleWidget_Create(float jarg1);

  /// <summary>
  /// ShowArrow with a 64-bit ulong, matching MoveWidget_ShowArrow.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_ShowArrow___")]
  public static extern void ScaleWidget_ShowArrow(HandleRef jarg1, ulong jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_Initialize___")]
  public static extern void ScaleWidget_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ScaleWidget's own 64-bit grip setter.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_SetDragGrip___")]
  public static extern void ScaleWidget_SetDragGrip(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Start of the ScaleWidget drag trio.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_BeginDrag___")]
  public static extern bool ScaleWidget_BeginDrag(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_Dragging___")]
  public static extern bool ScaleWidget_Dragging(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_EndDrag___")]
  public static extern void ScaleWidget_EndDrag(HandleRef jarg1);

  /// <summary>
  /// BeforeRendering with two handles and no result, matching MoveWidget_BeforeRendering.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_BeforeRendering___")]
  public static extern void ScaleWidget_BeforeRendering(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Double input with a default bool result.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_SetValue___")]
  public static extern bool ScaleWidget_SetValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// ScaleWidget clone pair, the last of the widget clone pairs.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_CloneScaleWidget___")]
  public static extern IntPtr ScaleWidget_CloneScaleWidget(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_Clone___")]
  public static extern IntPtr ScaleWidget_Clone(HandleRef jarg1);

  /// <summary>
  /// Construction takes an existing object handle plus a string. The string buffer is temporary, as
  /// in DraggableWidget_SetName, and a null string passes as a null pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_FrameEditor___")]
  public static extern IntPtr new_FrameEditor(HandleRef jarg1, string jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_FrameEditor___")]
  public static extern void delete_FrameEditor(HandleRef jarg1);

  /// <summary>
  /// Returns a raw widget pointer. To use it through the widget entries above, it has to be wrapped
  /// and passed back as a HandleRef.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_GetWidget___")]
  public static extern IntPtr FrameEditor_GetWidget(HandleRef jarg1);

  /// <summary>
  /// The FrameEditor entries from Start through ApplyTransform come in pairs with identical
  /// parameter and return types, the second of each pair ending in SwigExplicitFrameEditor. When a
  /// native signature changes, both members of a pair must change together. The int results are 32
  /// bits on every platform.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_Start___")]
  public static extern int FrameEditor_Start(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same signature as FrameEditor_Start. The two differ only in the exported symbol they bind to.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_StartSwigExplicitFrameEditor___")]
  public static extern int FrameEditor_StartSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// BeforeRendering pair for FrameEditor: two handles and a void return on both exports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_BeforeRendering___")]
  public static extern void FrameEditor_BeforeRendering(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second member of the BeforeRendering pair. Like every other paired entry here, it keeps
  /// the exact signature of its partner.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_BeforeRenderingSwigExplicitFrameEditor___")]
  public static extern void FrameEditor_BeforeRenderingSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Unlike DraggableWidget_OnMouseDown, which returns bool, the FrameEditor mouse handlers return
  /// int. Callers get the raw 32-bit value with no truthiness conversion.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnMouseDown___")]
  public static extern int FrameEditor_OnMouseDown(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Paired with FrameEditor_OnMouseDown: three handles and an int result.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnMouseDownSwigExplicitFrameEditor___")]
  public static extern int FrameEditor_OnMouseDownSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Mouse-up pair, with the same shape as the mouse-down pair above.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnMouseUp___")]
  public static extern int FrameEditor_OnMouseUp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnMouseUpSwigExplicitFrameEditor___")]
  public static extern int FrameEditor_OnMouseUpSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Mouse-move pair, the third of the same shape.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnMouseMove___")]
  public static extern int FrameEditor_OnMouseMove(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnMouseMoveSwigExplicitFrameEditor___")]
  public static extern int FrameEditor_OnMouseMoveSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// OnInput pair, with the same three-handle and int shape as the mouse handlers. Only EntryPoint
  /// separates these four pairs.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnInput___")]
  public static extern int FrameEditor_OnInput(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_OnInputSwigExplicitFrameEditor___")]
  public static extern int FrameEditor_OnInputSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// PreviewTransform returns the default bool rather than int, so FrameEditor mixes both result
  /// styles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_PreviewTransform___")]
  public static extern bool FrameEditor_PreviewTransform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_PreviewTransformSwigExplicitFrameEditor___")]
  public static extern bool FrameEditor_PreviewTransformSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ApplyTransform has the same shape as PreviewTransform: three handles and a bool. An exchanged
  /// EntryPoint string would compile unnoticed.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_ApplyTransform___")]
  public static extern bool FrameEditor_ApplyTransform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_ApplyTransformSwigExplicitFrameEditor___")]
  public static extern bool FrameEditor_ApplyTransformSwigExplicitFrameEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Passes one object handle followed by 21 delegates, numbered 0 to 20, each marshaled to a
  /// native function pointer. The marshaler keeps a delegate alive only during this call, so while
  /// native code may still invoke the pointers, the C# side must hold strong references to those
  /// same delegate instances. Slots are positional: delegate N must go in slot N.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_director_connect___")]
  public static extern void FrameEditor_director_connect(HandleRef jarg1, FrameEditor.SwigDelegateFrameEditor_0 delegate0, FrameEditor.SwigDelegateFrameEditor_1 delegate1, FrameEditor.SwigDelegateFrameEditor_2 delegate2, FrameEditor.SwigDelegateFrameEditor_3 delegate3, FrameEditor.SwigDelegateFrameEditor_4 delegate4, FrameEditor.SwigDelegateFrameEditor_5 delegate5, FrameEditor.SwigDelegateFrameEditor_6 delegate6, FrameEditor.SwigDelegateFrameEditor_7 delegate7, FrameEditor.SwigDelegateFrameEditor_8 delegate8, FrameEditor.SwigDelegateFrameEditor_9 delegate9, FrameEditor.SwigDelegateFrameEditor_10 delegate10, FrameEditor.SwigDelegateFrameEditor_11 delegate11, FrameEditor.SwigDelegateFrameEditor_12 delegate12, FrameEditor.SwigDelegateFrameEditor_13 delegate13, FrameEditor.SwigDelegateFrameEditor_14 delegate14, FrameEditor.SwigDelegateFrameEditor_15 delegate15, FrameEditor.SwigDelegateFrameEditor_16 delegate16, FrameEditor.SwigDelegateFrameEditor_17 delegate17, FrameEditor.SwigDelegateFrameEditor_18 delegate18, FrameEditor.SwigDelegateFrameEditor_19 delegate19, FrameEditor.SwigDelegateFrameEditor_20 delegate20);

  /// <summary>
  /// Takes two handles and a string, one handle more than new_FrameEditor. All three arguments are
  /// only held valid by the marshaler until the call returns.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_NodeFrameEidtor___")]
  public static extern IntPtr new_NodeFrameEidtor(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// UpdateWidget takes only the editor handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_UpdateWidget___")]
  public static extern void NodeFrameEidtor_UpdateWidget(HandleRef jarg1);

  /// <summary>
  /// Start pair for NodeFrameEidtor: the name is used exactly as exported, and both members share
  /// one signature.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_Start___")]
  public static extern int NodeFrameEidtor_Start(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_StartSwigExplicitNodeFrameEidtor___")]
  public static extern int NodeFrameEidtor_StartSwigExplicitNodeFrameEidtor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// OnKeyUp pair, with three handles and an int result, the same shape as FrameEditor's input
  /// handlers.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_OnKeyUp___")]
  public static extern int NodeFrameEidtor_OnKeyUp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_OnKeyUpSwigExplicitNodeFrameEidtor___")]
  public static extern int NodeFrameEidtor_OnKeyUpSwigExplicitNodeFrameEidtor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ApplyTransform pair. The declaration order differs from FrameEditor's, which has no effect,
  /// since each binds by its EntryPoint string.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_ApplyTransform___")]
  public static extern bool NodeFrameEidtor_ApplyTransform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_ApplyTransformSwigExplicitNodeFrameEidtor___")]
  public static extern bool NodeFrameEidtor_ApplyTransformSwigExplicitNodeFrameEidtor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// PreviewTransform pair, with three handles and a default bool result.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_PreviewTransform___")]
  public static extern bool NodeFrameEidtor_PreviewTransform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_PreviewTransformSwigExplicitNodeFrameEidtor___")]
  public static extern bool NodeFrameEidtor_PreviewTransformSwigExplicitNodeFrameEidtor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a plain int. An enum value needs an explicit cast, and any int, including one with no
  /// named member, reaches native code unchanged.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_SetWidgetCenter___")]
  public static extern void NodeFrameEidtor_SetWidgetCenter(HandleRef jarg1, int jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_NodeFrameEidtor___")]
  public static extern void delete_NodeFrameEidtor(HandleRef jarg1);

  /// <summary>
  /// Also 21 delegates in slots 0 to 20, but typed with NodeFrameEidtor's own nested delegate
  /// types. Delegates built for FrameEditor cannot be passed here without conversion, and the same
  /// keep-alive rule applies.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_director_connect___")]
  public static extern void NodeFrameEidtor_director_connect(HandleRef jarg1, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_0 delegate0, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_1 delegate1, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_2 delegate2, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_3 delegate3, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_4 delegate4, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_5 delegate5, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_6 delegate6, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_7 delegate7, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_8 delegate8, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_9 delegate9, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_10 delegate10, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_11 delegate11, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_12 delegate12, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_13 delegate13, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_14 delegate14, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_15 delegate15, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_16 delegate16, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_17 delegate17, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_18 delegate18, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_19 delegate19, NodeFrameEidtor.SwigDelegateNodeFrameEidtor_20 delegate20);

  /// <summary>
  /// Parameterless constructor entry: nothing needs keeping alive during the call, and the returned
  /// IntPtr is the only reference the managed side gets.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_StackEditor___")]
  public static extern IntPtr new_StackEditor();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_StackEditor___")]
  public static extern void delete_StackEditor(HandleRef jarg1);

  /// <summary>
  /// GetRepeat and SetRepeat carry bool in the default four-byte form. On the way in, true is sent
  /// as 1 and false as 0.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_GetRepeat___")]
  public static extern bool StackEditor_GetRepeat(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_SetRepeat___")]
  public static extern void StackEditor_SetRepeat(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// StackEditor pairs begin here, each plain entry matched by one ending in
  /// SwigExplicitStackEditor with an identical signature.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_BeforeRendering___")]
  public static extern void StackEditor_BeforeRendering(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_BeforeRenderingSwigExplicitStackEditor___")]
  public static extern void StackEditor_BeforeRenderingSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Start pair returning int, with the same shape as FrameEditor_Start.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_Start___")]
  public static extern int StackEditor_Start(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_StartSwigExplicitStackEditor___")]
  public static extern int StackEditor_StartSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Finish pair. Both exports take two handles and return void.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_Finish___")]
  public static extern void StackEditor_Finish(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_FinishSwigExplicitStackEditor___")]
  public static extern void StackEditor_FinishSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mouse-down pair returning int.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnMouseDown___")]
  public static extern int StackEditor_OnMouseDown(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnMouseDownSwigExplicitStackEditor___")]
  public static extern int StackEditor_OnMouseDownSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Mouse-up pair returning int.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnMouseUp___")]
  public static extern int StackEditor_OnMouseUp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnMouseUpSwigExplicitStackEditor___")]
  public static extern int StackEditor_OnMouseUpSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Mouse-move pair returning int.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnMouseMove___")]
  public static extern int StackEditor_OnMouseMove(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnMouseMoveSwigExplicitStackEditor___")]
  public static extern int StackEditor_OnMouseMoveSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// OnKeyUp pair, with the same shape as NodeFrameEidtor_OnKeyUp.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnKeyUp___")]
  public static extern int StackEditor_OnKeyUp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnKeyUpSwigExplicitStackEditor___")]
  public static extern int StackEditor_OnKeyUpSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// OnInput pair, the last StackEditor pair before its director connection.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnInput___")]
  public static extern int StackEditor_OnInput(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_OnInputSwigExplicitStackEditor___")]
  public static extern int StackEditor_OnInputSwigExplicitStackEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes 19 delegates in slots 0 to 18, two fewer than FrameEditor's 21. Slot numbering from one
  /// type cannot be reused for another, and every delegate passed must stay referenced from managed
  /// code while native code may call it.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_director_connect___")]
  public static extern void StackEditor_director_connect(HandleRef jarg1, StackEditor.SwigDelegateStackEditor_0 delegate0, StackEditor.SwigDelegateStackEditor_1 delegate1, StackEditor.SwigDelegateStackEditor_2 delegate2, StackEditor.SwigDelegateStackEditor_3 delegate3, StackEditor.SwigDelegateStackEditor_4 delegate4, StackEditor.SwigDelegateStackEditor_5 delegate5, StackEditor.SwigDelegateStackEditor_6 delegate6, StackEditor.SwigDelegateStackEditor_7 delegate7, StackEditor.SwigDelegateStackEditor_8 delegate8, StackEditor.SwigDelegateStackEditor_9 delegate9, StackEditor.SwigDelegateStackEditor_10 delegate10, StackEditor.SwigDelegateStackEditor_11 delegate11, StackEditor.SwigDelegateStackEditor_12 delegate12, StackEditor.SwigDelegateStackEditor_13 delegate13, StackEditor.SwigDelegateStackEditor_14 delegate14, StackEditor.SwigDelegateStackEditor_15 delegate15, StackEditor.SwigDelegateStackEditor_16 delegate16, StackEditor.SwigDelegateStackEditor_17 delegate17, StackEditor.SwigDelegateStackEditor_18 delegate18);

  /// <summary>
  /// Parameterless constructor entry for Animation.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_Animation___")]
  public static extern IntPtr new_Animation();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_Animation___")]
  public static extern void delete_Animation(HandleRef jarg1);

  /// <summary>
  /// Enabled, Paused and Loop below are three bool get and set pairs, all in the default four-byte
  /// form.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_GetEnabled___")]
  public static extern bool Animation_GetEnabled(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_SetEnabled___")]
  public static extern void Animation_SetEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Paused pair, with the same bool shape as Enabled.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_GetPaused___")]
  public static extern bool Animation_GetPaused(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_SetPaused___")]
  public static extern void Animation_SetPaused(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Loop pair, with the same bool shape again.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_GetLoop___")]
  public static extern bool Animation_GetLoop(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_SetLoop___")]
  public static extern void Animation_SetLoop(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Duration is read as a float. No setter for it is declared in this class.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_GetDuration___")]
  public static extern float Animation_GetDuration(HandleRef jarg1);

  /// <summary>
  /// The time argument is a 32-bit float. A double time of 12345.678 seconds narrows to
  /// 12345.677734375, so time resolution coarsens as the value grows.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_Play___")]
  public static extern bool Animation_Play(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Reset takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Animation_Reset___")]
  public static extern void Animation_Reset(HandleRef jarg1);

  /// <summary>
  /// Two constructor entries differ by suffix and parameters: this one takes nothing, and the
  /// __SWIG_1 form takes two floats.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RigidAnimationClip__SWIG_0___")]
  public static extern IntPtr new_RigidAnimationClip__SWIG_0();

  /// <summary>
  /// Two positional floats. Exchanging them compiles, since both have the same type.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RigidAnimationClip__SWIG_1___")]
  public static extern IntPtr new_RigidAnimationClip__SWIG_1(float jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RigidAnimationClip___")]
  public static extern void delete_RigidAnimationClip(HandleRef jarg1);

  /// <summary>
  /// RigidAnimationClip carries its times as float, while RobotAnimationClip further down uses
  /// double for the same-named GetStartTime and GetEndTime. Moving a value from the robot clip to
  /// this one rounds it; the other direction is exact.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_GetStartTime___")]
  public static extern float RigidAnimationClip_GetStartTime(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_SetStartTime___")]
  public static extern void RigidAnimationClip_SetStartTime(HandleRef jarg1, float jarg2);

  /// <summary>
  /// EndTime pair, with the same float width as StartTime.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_GetEndTime___")]
  public static extern float RigidAnimationClip_GetEndTime(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_SetEndTime___")]
  public static extern void RigidAnimationClip_SetEndTime(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Enabled pair, in the default four-byte bool form.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_GetEnabled___")]
  public static extern bool RigidAnimationClip_GetEnabled(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_SetEnabled___")]
  public static extern void RigidAnimationClip_SetEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Float time input with a bool result, matching Animation_Play.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_Play___")]
  public static extern bool RigidAnimationClip_Play(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimationClip_Reset___")]
  public static extern void RigidAnimationClip_Reset(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for RigidAnimation.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RigidAnimation___")]
  public static extern IntPtr new_RigidAnimation();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RigidAnimation___")]
  public static extern void delete_RigidAnimation(HandleRef jarg1);

  /// <summary>
  /// Name getter under default CharSet conversion.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimation_GetName___")]
  public static extern string RigidAnimation_GetName(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimation_SetName___")]
  public static extern void RigidAnimation_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Add takes a second handle and returns void, so nothing reports back to managed code.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimation_Add___")]
  public static extern void RigidAnimation_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Float time input, matching the other Play entries that take a single float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimation_Play___")]
  public static extern bool RigidAnimation_Play(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimation_Reset___")]
  public static extern void RigidAnimation_Reset(HandleRef jarg1);

  /// <summary>
  /// Three object handles and two floats, in that positional order. The runtime cannot check that
  /// each HandleRef points at the expected native type, so swapping two handle arguments compiles
  /// and passes the wrong pointers.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_MatrixAnimationClip___")]
  public static extern IntPtr new_MatrixAnimationClip(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4, float jarg5);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_MatrixAnimationClip___")]
  public static extern void delete_MatrixAnimationClip(HandleRef jarg1);

  /// <summary>
  /// StartMatrix and EndMatrix below are each a getter and setter pair, all exchanging matrices by
  /// pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_GetStartMatrix___")]
  public static extern IntPtr MatrixAnimationClip_GetStartMatrix(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_SetStartMatrix___")]
  public static extern void MatrixAnimationClip_SetStartMatrix(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_GetEndMatrix___")]
  public static extern IntPtr MatrixAnimationClip_GetEndMatrix(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_SetEndMatrix___")]
  public static extern void MatrixAnimationClip_SetEndMatrix(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Node pair, exchanging the node by pointer in both directions.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_GetNode___")]
  public static extern IntPtr MatrixAnimationClip_GetNode(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_SetNode___")]
  public static extern void MatrixAnimationClip_SetNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Play with a float time. This clip type declares no Reset of its own here.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_Play___")]
  public static extern bool MatrixAnimationClip_Play(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Two handles and three floats. The __SWIG_1 form below adds a third handle in front of the
  /// floats, so the float slots move one place to the right.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RotateAnimationClip__SWIG_0___")]
  public static extern IntPtr new_RotateAnimationClip__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3, float jarg4, float jarg5);

  /// <summary>
  /// Three handles then three floats. Passing the floats of the shorter form here without the extra
  /// handle does not compile, because the parameter types do not line up.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RotateAnimationClip__SWIG_1___")]
  public static extern IntPtr new_RotateAnimationClip__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4, float jarg5, float jarg6);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RotateAnimationClip___")]
  public static extern void delete_RotateAnimationClip(HandleRef jarg1);

  /// <summary>
  /// Direction pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_GetDirection___")]
  public static extern IntPtr RotateAnimationClip_GetDirection(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_SetDirection___")]
  public static extern void RotateAnimationClip_SetDirection(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Angle pair in float, with roughly seven significant digits.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_GetAngle___")]
  public static extern float RotateAnimationClip_GetAngle(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_SetAngle___")]
  public static extern void RotateAnimationClip_SetAngle(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Node pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_GetNode___")]
  public static extern IntPtr RotateAnimationClip_GetNode(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_SetNode___")]
  public static extern void RotateAnimationClip_SetNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Play with a float time, plus a Reset below.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_Play___")]
  public static extern bool RotateAnimationClip_Play(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_Reset___")]
  public static extern void RotateAnimationClip_Reset(HandleRef jarg1);

  /// <summary>
  /// Three handles then three floats, the same parameter shape as new_RotateAnimationClip__SWIG_1.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_MaterialAnimationClip___")]
  public static extern IntPtr new_MaterialAnimationClip(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4, float jarg5, float jarg6);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_MaterialAnimationClip___")]
  public static extern void delete_MaterialAnimationClip(HandleRef jarg1);

  /// <summary>
  /// Duration pair in float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_GetDuration___")]
  public static extern float MaterialAnimationClip_GetDuration(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_SetDuration___")]
  public static extern void MaterialAnimationClip_SetDuration(HandleRef jarg1, float jarg2);

  /// <summary>
  /// FaceMaterial and EdgeMaterial below are two pointer getter and setter pairs with identical
  /// signatures, so exchanging them compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_GetFaceMaterial___")]
  public static extern IntPtr MaterialAnimationClip_GetFaceMaterial(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_SetFaceMaterial___")]
  public static extern void MaterialAnimationClip_SetFaceMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_GetEdgeMaterial___")]
  public static extern IntPtr MaterialAnimationClip_GetEdgeMaterial(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_SetEdgeMaterial___")]
  public static extern void MaterialAnimationClip_SetEdgeMaterial(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Node pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_GetNode___")]
  public static extern IntPtr MaterialAnimationClip_GetNode(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_SetNode___")]
  public static extern void MaterialAnimationClip_SetNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Play with a float time, plus a Reset below.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_Play___")]
  public static extern bool MaterialAnimationClip_Play(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_Reset___")]
  public static extern void MaterialAnimationClip_Reset(HandleRef jarg1);

  /// <summary>
  /// Two handles and two floats. The __SWIG_1 form adds a third float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_MoveAnimationClip__SWIG_0___")]
  public static extern IntPtr new_MoveAnimationClip__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Two handles and three floats.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_MoveAnimationClip__SWIG_1___")]
  public static extern IntPtr new_MoveAnimationClip__SWIG_1(HandleRef jarg1, HandleRef jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_MoveAnimationClip___")]
  public static extern void delete_MoveAnimationClip(HandleRef jarg1);

  /// <summary>
  /// Direction pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_GetDirection___")]
  public static extern IntPtr MoveAnimationClip_GetDirection(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_SetDirection___")]
  public static extern void MoveAnimationClip_SetDirection(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Distance pair in float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_GetDistance___")]
  public static extern float MoveAnimationClip_GetDistance(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_SetDistance___")]
  public static extern void MoveAnimationClip_SetDistance(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Node pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_GetNode___")]
  public static extern IntPtr MoveAnimationClip_GetNode(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_SetNode___")]
  public static extern void MoveAnimationClip_SetNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Play with a float time, plus a Reset below.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_Play___")]
  public static extern bool MoveAnimationClip_Play(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_Reset___")]
  public static extern void MoveAnimationClip_Reset(HandleRef jarg1);

  /// <summary>
  /// The first form takes two handles and two floats. The second takes one handle and three floats,
  /// so a float stands where a handle stood.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MeshTool_ComputeSection__SWIG_0___")]
  public static extern IntPtr MeshTool_ComputeSection__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Three floats follow the single handle, and all of them are positional.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MeshTool_ComputeSection__SWIG_1___")]
  public static extern IntPtr MeshTool_ComputeSection__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MeshTool_CreateWireframe___")]
  public static extern IntPtr MeshTool_CreateWireframe(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for MeshTool.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_MeshTool___")]
  public static extern IntPtr new_MeshTool();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_MeshTool___")]
  public static extern void delete_MeshTool(HandleRef jarg1);

  /// <summary>
  /// A single handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NormalCalculator_ComputeVertexNormals___")]
  public static extern bool NormalCalculator_ComputeVertexNormals(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_NormalCalculator___")]
  public static extern IntPtr new_NormalCalculator();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_NormalCalculator___")]
  public static extern void delete_NormalCalculator(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry. ColorMapKeyword_Create below takes an int instead.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_ColorMapKeyword___")]
  public static extern IntPtr new_ColorMapKeyword();

  /// <summary>
  /// The int argument crosses as a plain 32-bit value. An enum or out-of-range value is not checked
  /// before it reaches native code.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorMapKeyword_Create___")]
  public static extern IntPtr ColorMapKeyword_Create(int jarg1);

  /// <summary>
  /// uint is 32-bit unsigned. An int count of -1 cast unchecked becomes 4294967295, and in a
  /// checked context the cast throws OverflowException.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorMapKeyword_Reserve___")]
  public static extern void ColorMapKeyword_Reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A float then a uint. A uint placed in the float slot compiles through the implicit
  /// uint-to-float conversion and loses precision above 16777216; for example, 16777217 becomes
  /// 16777216.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorMapKeyword_AddItem___")]
  public static extern void ColorMapKeyword_AddItem(HandleRef jarg1, float jarg2, uint jarg3);

  /// <summary>
  /// The count comes back as a uint, so it compares directly with the uint argument of Reserve.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorMapKeyword_GetCount___")]
  public static extern uint ColorMapKeyword_GetCount(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_ColorMapKeyword___")]
  public static extern void delete_ColorMapKeyword(HandleRef jarg1);

  /// <summary>
  /// The parameterless form and the __SWIG_1 form taking two doubles are separate exports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_ColorLookupTable__SWIG_0___")]
  public static extern IntPtr new_ColorLookupTable__SWIG_0();

  /// <summary>
  /// Two positional doubles. Exchanging them compiles, since both have the same type.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_ColorLookupTable__SWIG_1___")]
  public static extern IntPtr new_ColorLookupTable__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// MinValue and MaxValue below are double getter and setter pairs.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_GetMinValue___")]
  public static extern double ColorLookupTable_GetMinValue(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_SetMinValue___")]
  public static extern void ColorLookupTable_SetMinValue(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_GetMaxValue___")]
  public static extern double ColorLookupTable_GetMaxValue(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_SetMaxValue___")]
  public static extern void ColorLookupTable_SetMaxValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// ColorNumber pair in uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_GetColorNumber___")]
  public static extern uint ColorLookupTable_GetColorNumber(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_SetColorNumber___")]
  public static extern void ColorLookupTable_SetColorNumber(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the colour table as a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_GetColorTable___")]
  public static extern IntPtr ColorLookupTable_GetColorTable(HandleRef jarg1);

  /// <summary>
  /// ColorMap pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_GetColorMap___")]
  public static extern IntPtr ColorLookupTable_GetColorMap(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_SetColorMap___")]
  public static extern void ColorLookupTable_SetColorMap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a double computed by the export. Nothing in the managed declaration ties it to the min
  /// and max values set above.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_GetValueRange___")]
  public static extern double ColorLookupTable_GetValueRange(HandleRef jarg1);

  /// <summary>
  /// One double in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_GetColor___")]
  public static extern IntPtr ColorLookupTable_GetColor(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_CreateImage___")]
  public static extern IntPtr ColorLookupTable_CreateImage(HandleRef jarg1);

  /// <summary>
  /// A second handle and a double in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ColorLookupTable_ComputeColors___")]
  public static extern IntPtr ColorLookupTable_ComputeColors(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_ColorLookupTable___")]
  public static extern void delete_ColorLookupTable(HandleRef jarg1);

  /// <summary>
  /// Cast entry for PaletteWidget, in the same shape as the other Cast imports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_Cast___")]
  public static extern IntPtr PaletteWidget_Cast(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for PaletteWidget.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_PaletteWidget___")]
  public static extern IntPtr new_PaletteWidget();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_PaletteWidget___")]
  public static extern void delete_PaletteWidget(HandleRef jarg1);

  /// <summary>
  /// Width and Height below are float getter and setter pairs.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_GetWidth___")]
  public static extern float PaletteWidget_GetWidth(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_SetWidth___")]
  public static extern void PaletteWidget_SetWidth(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_GetHeight___")]
  public static extern float PaletteWidget_GetHeight(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_SetHeight___")]
  public static extern void PaletteWidget_SetHeight(HandleRef jarg1, float jarg2);

  /// <summary>
  /// MarshalAs(UnmanagedType.LPWStr) sends the text as null-terminated UTF-16, two bytes per code
  /// unit, so any character survives. The default-CharSet strings elsewhere in this class do not
  /// give that guarantee, and the native side of this export receives wide characters.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_SetTitle___")]
  public static extern void PaletteWidget_SetTitle(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The text colour crosses as a HandleRef, so it is passed by pointer rather than as packed
  /// channels.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_SetTextColor___")]
  public static extern void PaletteWidget_SetTextColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same UTF-16 marshaling as SetTitle, one item string per call.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_AddItemText___")]
  public static extern void PaletteWidget_AddItemText(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_ClearItems___")]
  public static extern void PaletteWidget_ClearItems(HandleRef jarg1);

  /// <summary>
  /// Two handles in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_Update___")]
  public static extern bool PaletteWidget_Update(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_PlotCurveFunctor___")]
  public static extern void delete_PlotCurveFunctor(HandleRef jarg1);

  /// <summary>
  /// A uint index and a float in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotCurveFunctor_f___")]
  public static extern IntPtr PlotCurveFunctor_f(HandleRef jarg1, uint jarg2, float jarg3);

  /// <summary>
  /// Parameterless constructor entry for PlotCurveFunctor.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_PlotCurveFunctor___")]
  public static extern IntPtr new_PlotCurveFunctor();

  /// <summary>
  /// A single delegate slot. The rule that the delegate must stay referenced from managed code
  /// while native code may still call it applies here too.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotCurveFunctor_director_connect___")]
  public static extern void PlotCurveFunctor_director_connect(HandleRef jarg1, PlotCurveFunctor.SwigDelegatePlotCurveFunctor_0 delegate0);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_PlotSurfaceFunctor___")]
  public static extern void delete_PlotSurfaceFunctor(HandleRef jarg1);

  /// <summary>
  /// Two uint indexes then two floats, all positional. Exchanging the uints, or the floats,
  /// compiles silently.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotSurfaceFunctor_f___")]
  public static extern IntPtr PlotSurfaceFunctor_f(HandleRef jarg1, uint jarg2, uint jarg3, float jarg4, float jarg5);

  /// <summary>
  /// Parameterless constructor entry for PlotSurfaceFunctor.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_PlotSurfaceFunctor___")]
  public static extern IntPtr new_PlotSurfaceFunctor();

  /// <summary>
  /// One delegate slot, typed with PlotSurfaceFunctor's own nested delegate type, so a
  /// PlotCurveFunctor delegate cannot be passed here.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotSurfaceFunctor_director_connect___")]
  public static extern void PlotSurfaceFunctor_director_connect(HandleRef jarg1, PlotSurfaceFunctor.SwigDelegatePlotSurfaceFunctor_0 delegate0);

  /// <summary>
  /// The parameterless form and the __SWIG_1 form taking three floats are separate exports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_PlotRange__SWIG_0___")]
  public static extern IntPtr new_PlotRange__SWIG_0();

  /// <summary>
  /// Three positional floats. All have the same type, so their order is not checked at compile
  /// time.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_PlotRange__SWIG_1___")]
  public static extern IntPtr new_PlotRange__SWIG_1(float jarg1, float jarg2, float jarg3);

  /// <summary>
  /// Min, Max and Step below are float getter and setter pairs.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_GetMin___")]
  public static extern float PlotRange_GetMin(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_SetMin___")]
  public static extern void PlotRange_SetMin(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_GetMax___")]
  public static extern float PlotRange_GetMax(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_SetMax___")]
  public static extern void PlotRange_SetMax(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_GetStep___")]
  public static extern float PlotRange_GetStep(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_SetStep___")]
  public static extern void PlotRange_SetStep(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Returns the four-byte default bool from the export. No managed check accompanies it.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_IsValid___")]
  public static extern bool PlotRange_IsValid(HandleRef jarg1);

  /// <summary>
  /// Steps come back as a uint, while Range below comes back as a float, so code combining them
  /// mixes integer and float arithmetic.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_GetSteps___")]
  public static extern uint PlotRange_GetSteps(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_GetRange___")]
  public static extern float PlotRange_GetRange(HandleRef jarg1);

  /// <summary>
  /// A float value in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PlotRange_Contains___")]
  public static extern bool PlotRange_Contains(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_PlotRange___")]
  public static extern void delete_PlotRange(HandleRef jarg1);

  /// <summary>
  /// The constructor takes only a string, under default CharSet conversion. Null passes as a null
  /// pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_Matplot___")]
  public static extern IntPtr new_Matplot(string jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_Matplot___")]
  public static extern void delete_Matplot(HandleRef jarg1);

  /// <summary>
  /// Matplot titles use the default CharSet, unlike PaletteWidget_SetTitle's UTF-16, so the same
  /// text reaches the two exports in different encodings.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_GetTitle___")]
  public static extern string Matplot_GetTitle(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_SetTitle___")]
  public static extern void Matplot_SetTitle(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the material as a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_GetMaterial___")]
  public static extern IntPtr Matplot_GetMaterial(HandleRef jarg1);

  /// <summary>
  /// Returns the colour table as a raw pointer, the same shape as ColorLookupTable_GetColorTable.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_GetColorTable___")]
  public static extern IntPtr Matplot_GetColorTable(HandleRef jarg1);

  /// <summary>
  /// Four handles and a bool result. Only their position tells the handles apart.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_AddCurve___")]
  public static extern bool Matplot_AddCurve(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four handles plus a bool flag. The flag crosses as a four-byte value.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_AddSurface___")]
  public static extern bool Matplot_AddSurface(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  /// <summary>
  /// Two uints sit between the object handle and a second handle, followed by a bool flag, all
  /// positional.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_AddMesh___")]
  public static extern bool Matplot_AddMesh(HandleRef jarg1, uint jarg2, uint jarg3, HandleRef jarg4, bool jarg5);

  /// <summary>
  /// Build comes in a three-handle form and a two-handle form, each a separate export.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_Build__SWIG_0___")]
  public static extern IntPtr Matplot_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_Build__SWIG_1___")]
  public static extern IntPtr Matplot_Build__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_Matplot_GetSurface___")]
  public static extern IntPtr Matplot_GetSurface(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Parameterless constructor entry for CollisionWorld.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_CollisionWorld___")]
  public static extern IntPtr new_CollisionWorld();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_CollisionWorld___")]
  public static extern void delete_CollisionWorld(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 form takes two handles, the __SWIG_1 form one.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_NodeCollisionDetector__SWIG_0___")]
  public static extern IntPtr new_NodeCollisionDetector__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_NodeCollisionDetector__SWIG_1___")]
  public static extern IntPtr new_NodeCollisionDetector__SWIG_1(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_NodeCollisionDetector___")]
  public static extern void delete_NodeCollisionDetector(HandleRef jarg1);

  /// <summary>
  /// Returns the world as a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeCollisionDetector_GetWorld___")]
  public static extern IntPtr NodeCollisionDetector_GetWorld(HandleRef jarg1);

  /// <summary>
  /// Test__SWIG_0 and Test__SWIG_1 below have identical managed signatures, two HandleRefs
  /// returning bool. The suffix is the only thing separating the two exports, and a call site that
  /// picks the wrong one still compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeCollisionDetector_Test__SWIG_0___")]
  public static extern bool NodeCollisionDetector_Test__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A single handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeCollisionDetector_Prepare___")]
  public static extern bool NodeCollisionDetector_Prepare(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeCollisionDetector_Test__SWIG_1___")]
  public static extern bool NodeCollisionDetector_Test__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_BBoxUtil_ComputeStrictBBox___")]
  public static extern IntPtr BBoxUtil_ComputeStrictBBox(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_BBoxUtil___")]
  public static extern IntPtr new_BBoxUtil();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_BBoxUtil___")]
  public static extern void delete_BBoxUtil(HandleRef jarg1);

  /// <summary>
  /// The parameterless form, and the __SWIG_1 form taking an int then four doubles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotDH__SWIG_0___")]
  public static extern IntPtr new_RobotDH__SWIG_0();

  /// <summary>
  /// An int and four positional doubles. The doubles are interchangeable at compile time, so their
  /// order is checked only by the export.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotDH__SWIG_1___")]
  public static extern IntPtr new_RobotDH__SWIG_1(int jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotDH___")]
  public static extern void delete_RobotDH(HandleRef jarg1);

  /// <summary>
  /// JointType pair carried as int.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_GetJointType___")]
  public static extern int RobotDH_GetJointType(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_SetJointType___")]
  public static extern void RobotDH_SetJointType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Alpha, A, D and Theta below are double getter and setter pairs with matching signatures.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_GetAlpha___")]
  public static extern double RobotDH_GetAlpha(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_SetAlpha___")]
  public static extern void RobotDH_SetAlpha(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_GetA___")]
  public static extern double RobotDH_GetA(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_SetA___")]
  public static extern void RobotDH_SetA(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_GetD___")]
  public static extern double RobotDH_GetD(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_SetD___")]
  public static extern void RobotDH_SetD(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_GetTheta___")]
  public static extern double RobotDH_GetTheta(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_SetTheta___")]
  public static extern void RobotDH_SetTheta(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Frame pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_GetFrame___")]
  public static extern IntPtr RobotDH_GetFrame(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotDH_SetFrame___")]
  public static extern void RobotDH_SetFrame(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Parameterless constructor entry for RobotFrameBuilder.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotFrameBuilder___")]
  public static extern IntPtr new_RobotFrameBuilder();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotFrameBuilder___")]
  public static extern void delete_RobotFrameBuilder(HandleRef jarg1);

  /// <summary>
  /// Add takes an int and four doubles after the handle, the same trailing shape as
  /// new_RobotDH__SWIG_1.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotFrameBuilder_Add___")]
  public static extern void RobotFrameBuilder_Add(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  /// <summary>
  /// Build takes one int in the __SWIG_0 form and two ints in the __SWIG_1 form.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotFrameBuilder_Build__SWIG_0___")]
  public static extern void RobotFrameBuilder_Build__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotFrameBuilder_Build__SWIG_1___")]
  public static extern void RobotFrameBuilder_Build__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The count is a uint, as are the indexes of GetFrame, GetJointType and GetDH below. A loop such
  /// as for (uint i = 0; i &lt; count; i++) needs no casts.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotFrameBuilder_GetCount___")]
  public static extern uint RobotFrameBuilder_GetCount(HandleRef jarg1);

  /// <summary>
  /// A uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotFrameBuilder_GetFrame___")]
  public static extern IntPtr RobotFrameBuilder_GetFrame(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A uint index in, a 32-bit int out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotFrameBuilder_GetJointType___")]
  public static extern int RobotFrameBuilder_GetJointType(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotFrameBuilder_GetDH___")]
  public static extern IntPtr RobotFrameBuilder_GetDH(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The parameterless form, and the __SWIG_1 form taking a uint, an int, a handle and a float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotJoint__SWIG_0___")]
  public static extern IntPtr new_RobotJoint__SWIG_0();

  /// <summary>
  /// An int index variable needs a cast for the first slot, while a value above int.MaxValue, such
  /// as 3000000000, fits only because that slot is a uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotJoint__SWIG_1___")]
  public static extern IntPtr new_RobotJoint__SWIG_1(uint jarg1, int jarg2, HandleRef jarg3, float jarg4);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotJoint___")]
  public static extern void delete_RobotJoint(HandleRef jarg1);

  /// <summary>
  /// JointType pair carried as int.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetJointType___")]
  public static extern int RobotJoint_GetJointType(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetJointType___")]
  public static extern void RobotJoint_SetJointType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Index pair in uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetIndex___")]
  public static extern uint RobotJoint_GetIndex(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetIndex___")]
  public static extern void RobotJoint_SetIndex(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Value, MaxValue, MinValue and Velocity below are double getter and setter pairs. Nothing in
  /// these declarations enforces any ordering between the min, max and current values.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetValue___")]
  public static extern double RobotJoint_GetValue(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetValue___")]
  public static extern void RobotJoint_SetValue(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetMaxValue___")]
  public static extern double RobotJoint_GetMaxValue(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetMaxValue___")]
  public static extern void RobotJoint_SetMaxValue(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetMinValue___")]
  public static extern double RobotJoint_GetMinValue(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetMinValue___")]
  public static extern void RobotJoint_SetMinValue(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetVelocity___")]
  public static extern double RobotJoint_GetVelocity(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetVelocity___")]
  public static extern void RobotJoint_SetVelocity(HandleRef jarg1, double jarg2);

  /// <summary>
  /// AxisNode pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetAxisNode___")]
  public static extern IntPtr RobotJoint_GetAxisNode(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetAxisNode___")]
  public static extern void RobotJoint_SetAxisNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FrameTip pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetFrameTip___")]
  public static extern IntPtr RobotJoint_GetFrameTip(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetFrameTip___")]
  public static extern void RobotJoint_SetFrameTip(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// WorldFrame pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetWorldFrame___")]
  public static extern IntPtr RobotJoint_GetWorldFrame(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetWorldFrame___")]
  public static extern void RobotJoint_SetWorldFrame(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_Clone___")]
  public static extern IntPtr RobotJoint_Clone(HandleRef jarg1);

  /// <summary>
  /// Getter only, returning a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_GetFrame___")]
  public static extern IntPtr RobotJoint_GetFrame(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_Update___")]
  public static extern void RobotJoint_Update(HandleRef jarg1);

  /// <summary>
  /// A bool flag in the default four-byte form.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotJoint_SetAxisVisible___")]
  public static extern void RobotJoint_SetAxisVisible(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The parameterless form, and the __SWIG_1 form taking a uint and a handle.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotLink__SWIG_0___")]
  public static extern IntPtr new_RobotLink__SWIG_0();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotLink__SWIG_1___")]
  public static extern IntPtr new_RobotLink__SWIG_1(uint jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotLink___")]
  public static extern void delete_RobotLink(HandleRef jarg1);

  /// <summary>
  /// Name pair under default CharSet conversion.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_GetName___")]
  public static extern string RobotLink_GetName(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_SetName___")]
  public static extern void RobotLink_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// LocalTransform pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_GetLocalTransform___")]
  public static extern IntPtr RobotLink_GetLocalTransform(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_SetLocalTransform___")]
  public static extern void RobotLink_SetLocalTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// WorldInv pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_GetWorldInv___")]
  public static extern IntPtr RobotLink_GetWorldInv(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_SetWorldInv___")]
  public static extern void RobotLink_SetWorldInv(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JointIndex pair in uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_GetJointIndex___")]
  public static extern uint RobotLink_GetJointIndex(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_SetJointIndex___")]
  public static extern void RobotLink_SetJointIndex(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// VisualNode pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_GetVisualNode___")]
  public static extern IntPtr RobotLink_GetVisualNode(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_SetVisualNode___")]
  public static extern void RobotLink_SetVisualNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A bool flag with no matching getter in this class.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_SetVisible___")]
  public static extern void RobotLink_SetVisible(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Getter only, returning a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_GetWorldTransform___")]
  public static extern IntPtr RobotLink_GetWorldTransform(HandleRef jarg1);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotLink_Clone___")]
  public static extern IntPtr RobotLink_Clone(HandleRef jarg1);

  /// <summary>
  /// Cast entry for RobotArm, in the same shape as the other Cast imports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_Cast___")]
  public static extern IntPtr RobotArm_Cast(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for RobotArm.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotArm___")]
  public static extern IntPtr new_RobotArm();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotArm___")]
  public static extern void delete_RobotArm(HandleRef jarg1);

  /// <summary>
  /// AxisSize pair in float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetAxisSize___")]
  public static extern float RobotArm_GetAxisSize(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_SetAxisSize___")]
  public static extern void RobotArm_SetAxisSize(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Name pair under default CharSet conversion.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetName___")]
  public static extern string RobotArm_GetName(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_SetName___")]
  public static extern void RobotArm_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The AddJoint forms return a uint, a 32-bit number rather than a pointer. They differ by
  /// parameters: an int and a handle here; the same plus three doubles in __SWIG_1; a single handle
  /// in __SWIG_2.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_AddJoint__SWIG_0___")]
  public static extern uint RobotArm_AddJoint__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Three trailing doubles after the int and the handle. They are interchangeable at compile time.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_AddJoint__SWIG_1___")]
  public static extern uint RobotArm_AddJoint__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, double jarg4, double jarg5, double jarg6);

  /// <summary>
  /// A single extra handle and a uint result.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_AddJoint__SWIG_2___")]
  public static extern uint RobotArm_AddJoint__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetJoint___")]
  public static extern IntPtr RobotArm_GetJoint(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Both the count and the GetJoint index are uint. A reverse loop over them must not test i &gt;=
  /// 0, which is always true for an unsigned value, so it would never end by that test.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetJointCount___")]
  public static extern uint RobotArm_GetJointCount(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 form takes a uint, a handle and a string; the __SWIG_1 form drops the string.
  /// Each is a separate export, so the shorter one passes no string at all.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_AddLink__SWIG_0___")]
  public static extern uint RobotArm_AddLink__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, string jarg4);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_AddLink__SWIG_1___")]
  public static extern uint RobotArm_AddLink__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// A uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetLink___")]
  public static extern IntPtr RobotArm_GetLink(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The link count as a uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetLinkCount___")]
  public static extern uint RobotArm_GetLinkCount(HandleRef jarg1);

  /// <summary>
  /// A uint index and a handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_UpdateLink___")]
  public static extern bool RobotArm_UpdateLink(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_Apply___")]
  public static extern void RobotArm_Apply(HandleRef jarg1);

  /// <summary>
  /// A uint index and a double value in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_SetValue___")]
  public static extern bool RobotArm_SetValue(HandleRef jarg1, uint jarg2, double jarg3);

  /// <summary>
  /// A uint index in, a double out. Nothing returned here separates a valid reading from an
  /// out-of-range index.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetValue___")]
  public static extern double RobotArm_GetValue(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_ResetValues___")]
  public static extern void RobotArm_ResetValues(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_UpdateFrames___")]
  public static extern void RobotArm_UpdateFrames(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer with no index argument, unlike RobotBody_GetFinalFrame.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_GetFinalFrame___")]
  public static extern IntPtr RobotArm_GetFinalFrame(HandleRef jarg1);

  /// <summary>
  /// ShowLinks and ShowJoints take one bool flag each.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_ShowLinks___")]
  public static extern void RobotArm_ShowLinks(HandleRef jarg1, bool jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_ShowJoints___")]
  public static extern void RobotArm_ShowJoints(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_SelfCollisionTest___")]
  public static extern IntPtr RobotArm_SelfCollisionTest(HandleRef jarg1);

  /// <summary>
  /// RobotArm clone pair: two exports with the same managed signature.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_CloneRobotArm___")]
  public static extern IntPtr RobotArm_CloneRobotArm(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_Clone___")]
  public static extern IntPtr RobotArm_Clone(HandleRef jarg1);

  /// <summary>
  /// Cast entry for RobotBody, in the same shape as the other Cast imports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_Cast___")]
  public static extern IntPtr RobotBody_Cast(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for RobotBody.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotBody___")]
  public static extern IntPtr new_RobotBody();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotBody___")]
  public static extern void delete_RobotBody(HandleRef jarg1);

  /// <summary>
  /// Name pair under default CharSet conversion.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_GetName___")]
  public static extern string RobotBody_GetName(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_SetName___")]
  public static extern void RobotBody_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_Reset___")]
  public static extern void RobotBody_Reset(HandleRef jarg1);

  /// <summary>
  /// AddArm and RemoveArm below share the signature of two handles and void, so exchanging them
  /// compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_AddArm___")]
  public static extern void RobotBody_AddArm(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_RemoveArm___")]
  public static extern void RobotBody_RemoveArm(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The arm count as a uint. GetArm below takes a uint index.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_GetArmCount___")]
  public static extern uint RobotBody_GetArmCount(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_GetArm___")]
  public static extern IntPtr RobotBody_GetArm(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Two uint indexes precede the double. Both are positional, so exchanging them compiles and
  /// addresses a different pair.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_SetValue___")]
  public static extern bool RobotBody_SetValue(HandleRef jarg1, uint jarg2, uint jarg3, double jarg4);

  /// <summary>
  /// The same two uint indexes, with a double result.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_GetValue___")]
  public static extern double RobotBody_GetValue(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_UpdateFrames___")]
  public static extern void RobotBody_UpdateFrames(HandleRef jarg1);

  /// <summary>
  /// Unlike RobotArm_GetFinalFrame, this entry takes a uint index.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_GetFinalFrame___")]
  public static extern IntPtr RobotBody_GetFinalFrame(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// ShowLinks and ShowJoints with one bool flag each, matching RobotArm's pair.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_ShowLinks___")]
  public static extern void RobotBody_ShowLinks(HandleRef jarg1, bool jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_ShowJoints___")]
  public static extern void RobotBody_ShowJoints(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// RobotBody clone pair: two exports with the same managed signature.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_CloneRobot___")]
  public static extern IntPtr RobotBody_CloneRobot(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_Clone___")]
  public static extern IntPtr RobotBody_Clone(HandleRef jarg1);

  /// <summary>
  /// The parameterless form, and the __SWIG_1 form taking a uint and four doubles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotAnimationClip__SWIG_0___")]
  public static extern IntPtr new_RobotAnimationClip__SWIG_0();

  /// <summary>
  /// A uint and four positional doubles. The doubles are interchangeable at compile time.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotAnimationClip__SWIG_1___")]
  public static extern IntPtr new_RobotAnimationClip__SWIG_1(uint jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotAnimationClip___")]
  public static extern void delete_RobotAnimationClip(HandleRef jarg1);

  /// <summary>
  /// JointIndex pair in uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_GetJointIndex___")]
  public static extern uint RobotAnimationClip_GetJointIndex(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_SetJointIndex___")]
  public static extern void RobotAnimationClip_SetJointIndex(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// StartVar and EndVar below are double pairs.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_GetStartVar___")]
  public static extern double RobotAnimationClip_GetStartVar(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_SetStartVar___")]
  public static extern void RobotAnimationClip_SetStartVar(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_GetEndVar___")]
  public static extern double RobotAnimationClip_GetEndVar(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_SetEndVar___")]
  public static extern void RobotAnimationClip_SetEndVar(HandleRef jarg1, double jarg2);

  /// <summary>
  /// StartTime and EndTime here are double, unlike RigidAnimationClip's float times.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_GetStartTime___")]
  public static extern double RobotAnimationClip_GetStartTime(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_SetStartTime___")]
  public static extern void RobotAnimationClip_SetStartTime(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_GetEndTime___")]
  public static extern double RobotAnimationClip_GetEndTime(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_SetEndTime___")]
  public static extern void RobotAnimationClip_SetEndTime(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Enabled pair in the default four-byte bool form.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_GetEnabled___")]
  public static extern bool RobotAnimationClip_GetEnabled(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_SetEnabled___")]
  public static extern void RobotAnimationClip_SetEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns a double computed by the export. No argument besides the handle goes in.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_ComputeSpeed___")]
  public static extern double RobotAnimationClip_ComputeSpeed(HandleRef jarg1);

  /// <summary>
  /// Play here takes an extra handle and a double time, unlike the single float time of
  /// Animation_Play and RobotAnimation_Play.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimationClip_Play___")]
  public static extern bool RobotAnimationClip_Play(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// The parameterless form, and the __SWIG_1 form taking one handle.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotAnimation__SWIG_0___")]
  public static extern IntPtr new_RobotAnimation__SWIG_0();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_RobotAnimation__SWIG_1___")]
  public static extern IntPtr new_RobotAnimation__SWIG_1(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_RobotAnimation___")]
  public static extern void delete_RobotAnimation(HandleRef jarg1);

  /// <summary>
  /// Name pair under default CharSet conversion.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_GetName___")]
  public static extern string RobotAnimation_GetName(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_SetName___")]
  public static extern void RobotAnimation_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Arm pair, exchanged by pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_GetArm___")]
  public static extern IntPtr RobotAnimation_GetArm(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_SetArm___")]
  public static extern void RobotAnimation_SetArm(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddClip returns void, while RemoveClip below returns a four-byte default bool.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_AddClip___")]
  public static extern void RobotAnimation_AddClip(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_RemoveClip___")]
  public static extern bool RobotAnimation_RemoveClip(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A uint index in, a uint count out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_GetClipCountOfJoint___")]
  public static extern uint RobotAnimation_GetClipCountOfJoint(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Two uint indexes in, a raw pointer out. Exchanging the indexes compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_GetClip___")]
  public static extern IntPtr RobotAnimation_GetClip(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Float time input, plus a Reset below.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_Play___")]
  public static extern bool RobotAnimation_Play(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_Reset___")]
  public static extern void RobotAnimation_Reset(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for IkSolver.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_IkSolver___")]
  public static extern IntPtr new_IkSolver();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_IkSolver___")]
  public static extern void delete_IkSolver(HandleRef jarg1);

  /// <summary>
  /// A second handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolver_Initialize___")]
  public static extern bool IkSolver_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// MoveTo takes two handles after the solver, while MoveToFrame below takes one. Both return the
  /// default bool.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolver_MoveTo___")]
  public static extern bool IkSolver_MoveTo(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolver_MoveToFrame___")]
  public static extern bool IkSolver_MoveToFrame(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A uint index in, a double out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolver_GetValue___")]
  public static extern double IkSolver_GetValue(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolver_GetTcp___")]
  public static extern IntPtr IkSolver_GetTcp(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments at all and returns a pointer, so no wrapper needs to exist beforehand. Each
  /// call hands back an IntPtr that the caller must wrap itself.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolverFactory_Instance___")]
  public static extern IntPtr IkSolverFactory_Instance();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_IkSolverFactory___")]
  public static extern void delete_IkSolverFactory(HandleRef jarg1);

  /// <summary>
  /// A handle and a string in, a raw pointer out. The string is valid only for the call.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolverFactory_Create___")]
  public static extern IntPtr IkSolverFactory_Create(HandleRef jarg1, string jarg2);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_IkSolverFactory_List___")]
  public static extern IntPtr IkSolverFactory_List(HandleRef jarg1);

  /// <summary>
  /// Cast entry for PointCloud, in the same shape as the other Cast imports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_Cast___")]
  public static extern IntPtr PointCloud_Cast(HandleRef jarg1);

  /// <summary>
  /// One handle and one float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_PointCloud___")]
  public static extern IntPtr new_PointCloud(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_PointCloud___")]
  public static extern void delete_PointCloud(HandleRef jarg1);

  /// <summary>
  /// Material and NormalMaterial below are pointer pairs with identical signatures.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_GetMaterial___")]
  public static extern IntPtr PointCloud_GetMaterial(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SetMaterial___")]
  public static extern void PointCloud_SetMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_GetNormalMaterial___")]
  public static extern IntPtr PointCloud_GetNormalMaterial(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SetNormalMaterial___")]
  public static extern void PointCloud_SetNormalMaterial(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three handles and a float in, a raw pointer out. This differs from new_PointCloud's single
  /// handle and float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_Create___")]
  public static extern IntPtr PointCloud_Create(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  /// <summary>
  /// Four handles and no result. All four are positional.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_AddPoints___")]
  public static extern void PointCloud_AddPoints(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// The point count as a uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_GetPointCount___")]
  public static extern uint PointCloud_GetPointCount(HandleRef jarg1);

  /// <summary>
  /// A float size. There is no getter for it in this class.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SetPointSize___")]
  public static extern void PointCloud_SetPointSize(HandleRef jarg1, float jarg2);

  /// <summary>
  /// A bool flag in the default four-byte form.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_UseVertexColors___")]
  public static extern void PointCloud_UseVertexColors(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The SetPosition and GetPosition overloads differ by index count: one uint in __SWIG_0, two
  /// uints in __SWIG_1. Each form binds to its own export.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SetPosition__SWIG_0___")]
  public static extern void PointCloud_SetPosition__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// A single uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_GetPosition__SWIG_0___")]
  public static extern IntPtr PointCloud_GetPosition__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Normal pair indexed by a single uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SetNormal___")]
  public static extern void PointCloud_SetNormal(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_GetNormal___")]
  public static extern IntPtr PointCloud_GetNormal(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Two uint indexes then a handle. Exchanging the indexes compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SetPosition__SWIG_1___")]
  public static extern void PointCloud_SetPosition__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, HandleRef jarg4);

  /// <summary>
  /// Two uint indexes in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_GetPosition__SWIG_1___")]
  public static extern IntPtr PointCloud_GetPosition__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Color pair indexed by a single uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SetColor___")]
  public static extern void PointCloud_SetColor(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_GetColor___")]
  public static extern IntPtr PointCloud_GetColor(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_UpdateBoundingBox___")]
  public static extern void PointCloud_UpdateBoundingBox(HandleRef jarg1);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_Clone___")]
  public static extern IntPtr PointCloud_Clone(HandleRef jarg1);

  /// <summary>
  /// Cast entry for SharedPointCloud.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedPointCloud_Cast___")]
  public static extern IntPtr SharedPointCloud_Cast(HandleRef jarg1);

  /// <summary>
  /// One handle and one float, the same shape as new_PointCloud.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_SharedPointCloud___")]
  public static extern IntPtr new_SharedPointCloud(HandleRef jarg1, float jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_SharedPointCloud___")]
  public static extern void delete_SharedPointCloud(HandleRef jarg1);

  /// <summary>
  /// No handle: only a string and a uint. The string uses the default CharSet and is valid only for
  /// the call.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedPointCloud_Create___")]
  public static extern IntPtr SharedPointCloud_Create(string jarg1, uint jarg2);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedPointCloud_Clone___")]
  public static extern IntPtr SharedPointCloud_Clone(HandleRef jarg1);

  /// <summary>
  /// Cast entry for SharedShapeNode.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedShapeNode_Cast___")]
  public static extern IntPtr SharedShapeNode_Cast(HandleRef jarg1);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_SharedShapeNode___")]
  public static extern IntPtr new_SharedShapeNode(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_SharedShapeNode___")]
  public static extern void delete_SharedShapeNode(HandleRef jarg1);

  /// <summary>
  /// A string and a uint with no handle, the same shape as SharedPointCloud_Create.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedShapeNode_Create___")]
  public static extern IntPtr SharedShapeNode_Create(string jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedShapeNode_Clone___")]
  public static extern IntPtr SharedShapeNode_Clone(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for PointCloudComparer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_PointCloudComparer___")]
  public static extern IntPtr new_PointCloudComparer();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_PointCloudComparer___")]
  public static extern void delete_PointCloudComparer(HandleRef jarg1);

  /// <summary>
  /// Tolerance pair in float.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_GetTolerance___")]
  public static extern float PointCloudComparer_GetTolerance(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_SetTolerance___")]
  public static extern void PointCloudComparer_SetTolerance(HandleRef jarg1, float jarg2);

  /// <summary>
  /// GetHitOn1 and GetHitOn2 below share one signature, and so do SetPointCloud1 and
  /// SetPointCloud2.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_GetHitOn1___")]
  public static extern IntPtr PointCloudComparer_GetHitOn1(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_GetHitOn2___")]
  public static extern IntPtr PointCloudComparer_GetHitOn2(HandleRef jarg1);

  /// <summary>
  /// Point cloud setters, each taking a second handle.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_SetPointCloud1___")]
  public static extern void PointCloudComparer_SetPointCloud1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_SetPointCloud2___")]
  public static extern void PointCloudComparer_SetPointCloud2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A single handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_Perform___")]
  public static extern bool PointCloudComparer_Perform(HandleRef jarg1);

  /// <summary>
  /// A count as a uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloudComparer_GetCount___")]
  public static extern uint PointCloudComparer_GetCount(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for HoleDetector.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_HoleDetector___")]
  public static extern IntPtr new_HoleDetector();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_HoleDetector___")]
  public static extern void delete_HoleDetector(HandleRef jarg1);

  /// <summary>
  /// A second handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_Initialize___")]
  public static extern bool HoleDetector_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_Optimize___")]
  public static extern void HoleDetector_Optimize(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer with no index argument, unlike GetHoleDirection below.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetDirection___")]
  public static extern IntPtr HoleDetector_GetDirection(HandleRef jarg1);

  /// <summary>
  /// The hole count as a uint. The hole getters below take a uint index.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetHoleCount___")]
  public static extern uint HoleDetector_GetHoleCount(HandleRef jarg1);

  /// <summary>
  /// Per-hole getters through GetFaceOfHole share the signature of a handle and a uint returning a
  /// raw pointer, so only EntryPoint separates them.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetHoleDirection___")]
  public static extern IntPtr HoleDetector_GetHoleDirection(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetHoleExteriorWire___")]
  public static extern IntPtr HoleDetector_GetHoleExteriorWire(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetHoleInteriorWire___")]
  public static extern IntPtr HoleDetector_GetHoleInteriorWire(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetHoleExteriorEdges___")]
  public static extern IntPtr HoleDetector_GetHoleExteriorEdges(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetHoleInteriorEdges___")]
  public static extern IntPtr HoleDetector_GetHoleInteriorEdges(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetFaceOfHole___")]
  public static extern IntPtr HoleDetector_GetFaceOfHole(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// GetEdge and GetFaceOfEdge below also take a uint index and return a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetEdge___")]
  public static extern IntPtr HoleDetector_GetEdge(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HoleDetector_GetFaceOfEdge___")]
  public static extern IntPtr HoleDetector_GetFaceOfEdge(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_HatchHatcher___")]
  public static extern IntPtr new_HatchHatcher(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_HatchHatcher___")]
  public static extern void delete_HatchHatcher(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetFace___")]
  public static extern IntPtr HatchHatcher_GetFace(HandleRef jarg1);

  /// <summary>
  /// The U and V settings below mirror each other: a bool draw flag and a uint count for each
  /// direction.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetDrawUIso___")]
  public static extern bool HatchHatcher_GetDrawUIso(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_SetDrawUIso___")]
  public static extern void HatchHatcher_SetDrawUIso(HandleRef jarg1, bool jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetNumberUIso___")]
  public static extern uint HatchHatcher_GetNumberUIso(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_SetNumberUIso___")]
  public static extern void HatchHatcher_SetNumberUIso(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetDrawVIso___")]
  public static extern bool HatchHatcher_GetDrawVIso(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_SetDrawVIso___")]
  public static extern void HatchHatcher_SetDrawVIso(HandleRef jarg1, bool jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetNumberVIso___")]
  public static extern uint HatchHatcher_GetNumberVIso(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_SetNumberVIso___")]
  public static extern void HatchHatcher_SetNumberVIso(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Discretisation pair in uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetDiscretisation___")]
  public static extern uint HatchHatcher_GetDiscretisation(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_SetDiscretisation___")]
  public static extern void HatchHatcher_SetDiscretisation(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A single handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_Build___")]
  public static extern bool HatchHatcher_Build(HandleRef jarg1);

  /// <summary>
  /// Two handles in, a raw pointer out. This is a separate export from new_HatchHatcher, which
  /// takes one handle.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_Create___")]
  public static extern IntPtr HatchHatcher_Create(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetPoints___")]
  public static extern IntPtr HatchHatcher_GetPoints(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The U curve count and getter. The V pair below has the same signatures, so exchanging them
  /// compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetUCurveCount___")]
  public static extern uint HatchHatcher_GetUCurveCount(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetUCurve___")]
  public static extern IntPtr HatchHatcher_GetUCurve(HandleRef jarg1, uint jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetVCurveCount___")]
  public static extern uint HatchHatcher_GetVCurveCount(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_GetVCurve___")]
  public static extern IntPtr HatchHatcher_GetVCurve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_HatchHatcher_ComputeIntersectionPoints___")]
  public static extern IntPtr HatchHatcher_ComputeIntersectionPoints(HandleRef jarg1);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_SurfaceCurvature___")]
  public static extern IntPtr new_SurfaceCurvature(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_SurfaceCurvature___")]
  public static extern void delete_SurfaceCurvature(HandleRef jarg1);

  /// <summary>
  /// MinValue and MaxValue are getters only, returning double.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfaceCurvature_GetMinValue___")]
  public static extern double SurfaceCurvature_GetMinValue(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfaceCurvature_GetMaxValue___")]
  public static extern double SurfaceCurvature_GetMaxValue(HandleRef jarg1);

  /// <summary>
  /// GetShape and GetValues each return a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfaceCurvature_GetShape___")]
  public static extern IntPtr SurfaceCurvature_GetShape(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfaceCurvature_GetValues___")]
  public static extern IntPtr SurfaceCurvature_GetValues(HandleRef jarg1);

  /// <summary>
  /// A uint then an int after the handle, returning the default bool. An int-typed count passed to
  /// the first slot needs a cast.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfaceCurvature_Compute___")]
  public static extern bool SurfaceCurvature_Compute(HandleRef jarg1, uint jarg2, int jarg3);

  /// <summary>
  /// Parameterless constructor entry for WireTreeBuilder.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_WireTreeBuilder___")]
  public static extern IntPtr new_WireTreeBuilder();

  /// <summary>
  /// A second handle in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_Initialize___")]
  public static extern bool WireTreeBuilder_Initialize(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddWire, Build and Normalize below take only handles and return nothing.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_AddWire___")]
  public static extern void WireTreeBuilder_AddWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_Build___")]
  public static extern void WireTreeBuilder_Build(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_Normalize___")]
  public static extern void WireTreeBuilder_Normalize(HandleRef jarg1);

  /// <summary>
  /// The item count as a uint.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_GetCount___")]
  public static extern uint WireTreeBuilder_GetCount(HandleRef jarg1);

  /// <summary>
  /// A uint index in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_GetItem___")]
  public static extern IntPtr WireTreeBuilder_GetItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A uint index in, a uint child count out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_GetChildCount___")]
  public static extern uint WireTreeBuilder_GetChildCount(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A parent index and a child index, both uint, so exchanging them compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_WireTreeBuilder_GetChildItem___")]
  public static extern IntPtr WireTreeBuilder_GetChildItem(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_WireTreeBuilder___")]
  public static extern void delete_WireTreeBuilder(HandleRef jarg1);

  /// <summary>
  /// A handle and a double in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_CurveTools_MakeWires___")]
  public static extern IntPtr CurveTools_MakeWires(HandleRef jarg1, double jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_CurveTools___")]
  public static extern void delete_CurveTools(HandleRef jarg1);

  /// <summary>
  /// GetTolerance and SetTolerance take no handle, so the value they carry is not tied to any
  /// wrapper passed from C#.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_GetTolerance___")]
  public static extern double SurfacePointsTool_GetTolerance();

  /// <summary>
  /// A double in, nothing out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_SetTolerance___")]
  public static extern void SurfacePointsTool_SetTolerance(double jarg1);

  /// <summary>
  /// The __SWIG_0 form takes two handles and an int; the __SWIG_1 form drops the int and binds to a
  /// separate export. P/Invoke does not fill in omitted arguments.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputeMinDistance__SWIG_0___")]
  public static extern IntPtr SurfacePointsTool_ComputeMinDistance__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputeMinDistance__SWIG_1___")]
  public static extern IntPtr SurfacePointsTool_ComputeMinDistance__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three ComputePointsByStep forms drop trailing parameters one at a time, the uint first and
  /// then the int. Each shorter form is its own export, not the longer one with defaults supplied
  /// by the runtime.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputePointsByStep__SWIG_0___")]
  public static extern IntPtr SurfacePointsTool_ComputePointsByStep__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, int jarg4, uint jarg5);

  /// <summary>
  /// Two doubles and an int after the handle.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputePointsByStep__SWIG_1___")]
  public static extern IntPtr SurfacePointsTool_ComputePointsByStep__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  /// <summary>
  /// Two doubles after the handle. They are interchangeable at compile time.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputePointsByStep__SWIG_2___")]
  public static extern IntPtr SurfacePointsTool_ComputePointsByStep__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The ComputePoints forms follow the same pattern with two uints first, then an int and a uint
  /// that are dropped in turn.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputePoints__SWIG_0___")]
  public static extern IntPtr SurfacePointsTool_ComputePoints__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4, uint jarg5);

  /// <summary>
  /// Two uints and an int after the handle.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputePoints__SWIG_1___")]
  public static extern IntPtr SurfacePointsTool_ComputePoints__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4);

  /// <summary>
  /// Two uints after the handle. Exchanging them compiles.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SurfacePointsTool_ComputePoints__SWIG_2___")]
  public static extern IntPtr SurfacePointsTool_ComputePoints__SWIG_2(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_SurfacePointsTool___")]
  public static extern void delete_SurfacePointsTool(HandleRef jarg1);

  /// <summary>
  /// Two handles and a double in, a four-byte default bool out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ShapeAnalysisTool_CheckEdgeOverlapping___")]
  public static extern bool ShapeAnalysisTool_CheckEdgeOverlapping(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// A single handle in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ShapeAnalysisTool_Unwrap___")]
  public static extern IntPtr ShapeAnalysisTool_Unwrap(HandleRef jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_ShapeAnalysisTool___")]
  public static extern void delete_ShapeAnalysisTool(HandleRef jarg1);

  /// <summary>
  /// A handle and a bool flag in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_AdvSketchBuilder_MakeClosedWire___")]
  public static extern IntPtr AdvSketchBuilder_MakeClosedWire(HandleRef jarg1, bool jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_AdvSketchBuilder___")]
  public static extern void delete_AdvSketchBuilder(HandleRef jarg1);

  /// <summary>
  /// Two handles and a double in, a raw pointer out.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_AdvSurfaceBuilder_MakeNetworkSurface___")]
  public static extern IntPtr AdvSurfaceBuilder_MakeNetworkSurface(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_AdvSurfaceBuilder___")]
  public static extern void delete_AdvSurfaceBuilder(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry for DistanceMeasureEditor.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_new_DistanceMeasureEditor___")]
  public static extern IntPtr new_DistanceMeasureEditor();

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_delete_DistanceMeasureEditor___")]
  public static extern void delete_DistanceMeasureEditor(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_GetNode___")]
  public static extern IntPtr DistanceMeasureEditor_GetNode(HandleRef jarg1);

  /// <summary>
  /// Start pair with an int result; the second entry ends in SwigExplicitDistanceMeasureEditor and
  /// has the same signature.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_Start___")]
  public static extern int DistanceMeasureEditor_Start(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_StartSwigExplicitDistanceMeasureEditor___")]
  public static extern int DistanceMeasureEditor_StartSwigExplicitDistanceMeasureEditor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mouse-down pair returning int.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_OnMouseDown___")]
  public static extern int DistanceMeasureEditor_OnMouseDown(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_OnMouseDownSwigExplicitDistanceMeasureEditor___")]
  public static extern int DistanceMeasureEditor_OnMouseDownSwigExplicitDistanceMeasureEditor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Apply pair: two handles and a void return on both exports.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_Apply___")]
  public static extern void DistanceMeasureEditor_Apply(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_ApplySwigExplicitDistanceMeasureEditor___")]
  public static extern void DistanceMeasureEditor_ApplySwigExplicitDistanceMeasureEditor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes 20 delegates in slots 0 to 19, typed with DistanceMeasureEditor's nested delegate types.
  /// As with the other director_connect entries, every delegate passed must stay referenced from
  /// managed code while native code may still call it.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_director_connect___")]
  public static extern void DistanceMeasureEditor_director_connect(HandleRef jarg1, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_0 delegate0, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_1 delegate1, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_2 delegate2, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_3 delegate3, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_4 delegate4, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_5 delegate5, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_6 delegate6, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_7 delegate7, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_8 delegate8, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_9 delegate9, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_10 delegate10, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_11 delegate11, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_12 delegate12, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_13 delegate13, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_14 delegate14, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_15 delegate15, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_16 delegate16, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_17 delegate17, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_18 delegate18, DistanceMeasureEditor.SwigDelegateDistanceMeasureEditor_19 delegate19);

  /// <summary>
  /// These conversion entries take and return IntPtr, not HandleRef, so no wrapper is kept alive
  /// during the call. Whatever owns the input pointer has to stay reachable until the call returns.
  /// All 22 entries from here to the end share this IntPtr-to-IntPtr shape and differ only by
  /// symbol.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DraggableWidget_SWIGSmartPtrUpcast___")]
  public static extern IntPtr DraggableWidget_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameWidget_SWIGSmartPtrUpcast___")]
  public static extern IntPtr FrameWidget_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveWidget_SWIGSmartPtrUpcast___")]
  public static extern IntPtr MoveWidget_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateWidget_SWIGSmartPtrUpcast___")]
  public static extern IntPtr RotateWidget_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_TransformWidget_SWIGSmartPtrUpcast___")]
  public static extern IntPtr TransformWidget_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_ScaleWidget_SWIGSmartPtrUpcast___")]
  public static extern IntPtr ScaleWidget_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// FrameEditor, NodeFrameEidtor and StackEditor below use the same raw-pointer form. The input
  /// must be a valid pointer of the matching kind, since nothing checks it on the managed side.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_FrameEditor_SWIGSmartPtrUpcast___")]
  public static extern IntPtr FrameEditor_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_NodeFrameEidtor_SWIGSmartPtrUpcast___")]
  public static extern IntPtr NodeFrameEidtor_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_StackEditor_SWIGSmartPtrUpcast___")]
  public static extern IntPtr StackEditor_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// The animation entries from RigidAnimation through MoveAnimationClip have the same
  /// IntPtr-to-IntPtr shape.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RigidAnimation_SWIGSmartPtrUpcast___")]
  public static extern IntPtr RigidAnimation_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MatrixAnimationClip_SWIGSmartPtrUpcast___")]
  public static extern IntPtr MatrixAnimationClip_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RotateAnimationClip_SWIGSmartPtrUpcast___")]
  public static extern IntPtr RotateAnimationClip_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MaterialAnimationClip_SWIGSmartPtrUpcast___")]
  public static extern IntPtr MaterialAnimationClip_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_MoveAnimationClip_SWIGSmartPtrUpcast___")]
  public static extern IntPtr MoveAnimationClip_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// PaletteWidget and the three robot types below follow the same pattern.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PaletteWidget_SWIGSmartPtrUpcast___")]
  public static extern IntPtr PaletteWidget_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotArm_SWIGSmartPtrUpcast___")]
  public static extern IntPtr RobotArm_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotBody_SWIGSmartPtrUpcast___")]
  public static extern IntPtr RobotBody_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_RobotAnimation_SWIGSmartPtrUpcast___")]
  public static extern IntPtr RobotAnimation_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// PointCloud, SharedPointCloud and SharedShapeNode below follow the same pattern. Passing
  /// IntPtr.Zero is not rejected here.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_PointCloud_SWIGSmartPtrUpcast___")]
  public static extern IntPtr PointCloud_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedPointCloud_SWIGSmartPtrUpcast___")]
  public static extern IntPtr SharedPointCloud_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_SharedShapeNode_SWIGSmartPtrUpcast___")]
  public static extern IntPtr SharedShapeNode_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// Last of the conversion entries, for DistanceMeasureEditor. Like the rest, it holds nothing
  /// alive across the call.
  /// </summary>
  [DllImport("PellaRel_Simulate_NETHost", EntryPoint="CSharp_AnyCADfFoundation_DistanceMeasureEditor_SWIGSmartPtrUpcast___")]
  public static extern IntPtr DistanceMeasureEditor_SWIGSmartPtrUpcast(IntPtr jarg1);
}

}
