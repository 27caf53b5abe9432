/*
 * Exposes nearly a thousand OpenGL and OpenGL ES enumerant names as public static readonly int
 * fields of one class. Each field is filled by calling its own parameterless getter on
 * AnyCADPINVOKE while the type is initialized. Nothing else lives here: there are no methods and
 * no instance state, and no field is written after initialization. Because the values are fetched
 * at run time, not written as literals, every getter has run by the first read of any field at the
 * latest, in declaration order. A getter that throws leaves the whole class unusable. Callers read
 * these fields to pass to graphics calls or to compare with what those calls return.
 */
namespace PellaRel.Foundation {
/// <summary>
/// Holds only static state, so members are reached as PellaRel.GL_NAME and never through an
/// instance. With no static constructor, the runtime may run the field initializers at any point up
/// to the first field read. They still run once, in textual order, and other threads wait until the
/// run finishes. If any AnyCADPINVOKE getter throws, the failure surfaces as
/// TypeInitializationException on this access and on every later one, in place of the getter's own
/// exception.
/// </summary>
public class PellaRel {
  /// <summary>
  /// These are readonly, not const, so every field is a run-time value. None can appear as a
  /// constant case label, an attribute argument or an optional parameter default. Code that
  /// branches on one must use if/else comparisons, a when clause or a lookup built after
  /// initialization. In GL, ZERO and ONE are blend factors that also serve as stencil operations.
  /// NONE names the absence of a buffer, for example when selecting the read buffer.
  /// </summary>
  public static readonly int GL_ZERO = AnyCADPINVOKE.GL_ZERO_get();
  public static readonly int GL_ONE = AnyCADPINVOKE.GL_ONE_get();
  public static readonly int GL_NONE = AnyCADPINVOKE.GL_NONE_get();
  /// <summary>
  /// The three *_BUFFER_BIT fields are mask bits for a GL clear call, combined with bitwise OR.
  /// DEPTH | COLOR clears both buffers in one call and leaves stencil untouched. OR only combines
  /// them correctly because GL defines each as a distinct single bit, so the getters must return
  /// those standard values.
  /// </summary>
  public static readonly int GL_DEPTH_BUFFER_BIT = AnyCADPINVOKE.GL_DEPTH_BUFFER_BIT_get();
  public static readonly int GL_STENCIL_BUFFER_BIT = AnyCADPINVOKE.GL_STENCIL_BUFFER_BIT_get();
  public static readonly int GL_COLOR_BUFFER_BIT = AnyCADPINVOKE.GL_COLOR_BUFFER_BIT_get();
  /// <summary>
  /// Primitive modes for draw calls; the mode decides how vertices group into primitives. With 6
  /// vertices, TRIANGLES makes 2 triangles, and TRIANGLE_STRIP and TRIANGLE_FAN make 4 each. LINES
  /// makes 3 segments, LINE_STRIP 5, and LINE_LOOP 6, because it closes back to the first vertex.
  /// POINTS draws one point per vertex.
  /// </summary>
  public static readonly int GL_POINTS = AnyCADPINVOKE.GL_POINTS_get();
  public static readonly int GL_LINES = AnyCADPINVOKE.GL_LINES_get();
  public static readonly int GL_LINE_LOOP = AnyCADPINVOKE.GL_LINE_LOOP_get();
  public static readonly int GL_LINE_STRIP = AnyCADPINVOKE.GL_LINE_STRIP_get();
  public static readonly int GL_TRIANGLES = AnyCADPINVOKE.GL_TRIANGLES_get();
  public static readonly int GL_TRIANGLE_STRIP = AnyCADPINVOKE.GL_TRIANGLE_STRIP_get();
  public static readonly int GL_TRIANGLE_FAN = AnyCADPINVOKE.GL_TRIANGLE_FAN_get();
  /// <summary>
  /// Source and destination factors for the blend function calls. The usual non-premultiplied alpha
  /// setup pairs SRC_ALPHA with ONE_MINUS_SRC_ALPHA. With that pair, a source alpha of 0.25 writes
  /// 0.25 of the new color plus 0.75 of the color already stored. The DST_* factors weight by the
  /// stored pixel, so they matter only when the target keeps a meaningful alpha channel.
  /// </summary>
  public static readonly int GL_SRC_COLOR = AnyCADPINVOKE.GL_SRC_COLOR_get();
  public static readonly int GL_ONE_MINUS_SRC_COLOR = AnyCADPINVOKE.GL_ONE_MINUS_SRC_COLOR_get();
  public static readonly int GL_SRC_ALPHA = AnyCADPINVOKE.GL_SRC_ALPHA_get();
  public static readonly int GL_ONE_MINUS_SRC_ALPHA = AnyCADPINVOKE.GL_ONE_MINUS_SRC_ALPHA_get();
  public static readonly int GL_DST_ALPHA = AnyCADPINVOKE.GL_DST_ALPHA_get();
  public static readonly int GL_ONE_MINUS_DST_ALPHA = AnyCADPINVOKE.GL_ONE_MINUS_DST_ALPHA_get();
  public static readonly int GL_DST_COLOR = AnyCADPINVOKE.GL_DST_COLOR_get();
  public static readonly int GL_ONE_MINUS_DST_COLOR = AnyCADPINVOKE.GL_ONE_MINUS_DST_COLOR_get();
  public static readonly int GL_SRC_ALPHA_SATURATE = AnyCADPINVOKE.GL_SRC_ALPHA_SATURATE_get();
  /// <summary>
  /// FUNC_ADD, FUNC_SUBTRACT and FUNC_REVERSE_SUBTRACT choose how the two weighted terms combine.
  /// With both factors ONE, source 0.6 and destination 0.2 give 0.8, 0.4 and -0.2 respectively. The
  /// last is clamped to 0 on a normalized target. The BLEND_EQUATION* names are state queries, not
  /// settings: pass them to a get call to read the equation in effect.
  /// </summary>
  public static readonly int GL_FUNC_ADD = AnyCADPINVOKE.GL_FUNC_ADD_get();
  public static readonly int GL_BLEND_EQUATION = AnyCADPINVOKE.GL_BLEND_EQUATION_get();
  public static readonly int GL_BLEND_EQUATION_RGB = AnyCADPINVOKE.GL_BLEND_EQUATION_RGB_get();
  public static readonly int GL_BLEND_EQUATION_ALPHA = AnyCADPINVOKE.GL_BLEND_EQUATION_ALPHA_get();
  public static readonly int GL_FUNC_SUBTRACT = AnyCADPINVOKE.GL_FUNC_SUBTRACT_get();
  public static readonly int GL_FUNC_REVERSE_SUBTRACT = AnyCADPINVOKE.GL_FUNC_REVERSE_SUBTRACT_get();
  /// <summary>
  /// These read back the current factors, split into color and alpha parts as set by the separate
  /// form of the blend function. When only the combined form was used, the color and alpha parts
  /// report the same factor.
  /// </summary>
  public static readonly int GL_BLEND_DST_RGB = AnyCADPINVOKE.GL_BLEND_DST_RGB_get();
  public static readonly int GL_BLEND_SRC_RGB = AnyCADPINVOKE.GL_BLEND_SRC_RGB_get();
  public static readonly int GL_BLEND_DST_ALPHA = AnyCADPINVOKE.GL_BLEND_DST_ALPHA_get();
  public static readonly int GL_BLEND_SRC_ALPHA = AnyCADPINVOKE.GL_BLEND_SRC_ALPHA_get();
  /// <summary>
  /// The CONSTANT_* factors take their weight from the blend color, which BLEND_COLOR reads back.
  /// That color is context state, so set it before the draw that needs it, or the factor uses
  /// whatever color an earlier pass left behind.
  /// </summary>
  public static readonly int GL_CONSTANT_COLOR = AnyCADPINVOKE.GL_CONSTANT_COLOR_get();
  public static readonly int GL_ONE_MINUS_CONSTANT_COLOR = AnyCADPINVOKE.GL_ONE_MINUS_CONSTANT_COLOR_get();
  public static readonly int GL_CONSTANT_ALPHA = AnyCADPINVOKE.GL_CONSTANT_ALPHA_get();
  public static readonly int GL_ONE_MINUS_CONSTANT_ALPHA = AnyCADPINVOKE.GL_ONE_MINUS_CONSTANT_ALPHA_get();
  public static readonly int GL_BLEND_COLOR = AnyCADPINVOKE.GL_BLEND_COLOR_get();
  /// <summary>
  /// Bind targets for buffer objects: ARRAY_BUFFER holds vertex attributes and ELEMENT_ARRAY_BUFFER
  /// holds indices. The *_BINDING names query which buffer is bound to each target, for saving and
  /// restoring a binding around code that rebinds it. The element array binding is stored in the
  /// bound vertex array object, so it changes when the vertex array changes.
  /// </summary>
  public static readonly int GL_ARRAY_BUFFER = AnyCADPINVOKE.GL_ARRAY_BUFFER_get();
  public static readonly int GL_ELEMENT_ARRAY_BUFFER = AnyCADPINVOKE.GL_ELEMENT_ARRAY_BUFFER_get();
  public static readonly int GL_ARRAY_BUFFER_BINDING = AnyCADPINVOKE.GL_ARRAY_BUFFER_BINDING_get();
  public static readonly int GL_ELEMENT_ARRAY_BUFFER_BINDING = AnyCADPINVOKE.GL_ELEMENT_ARRAY_BUFFER_BINDING_get();
  /// <summary>
  /// Usage hints given when allocating buffer storage. GL treats them as advice on update frequency
  /// and does not reject a write that contradicts the hint. STREAM suits data rewritten about once
  /// per use, STATIC suits data set once and drawn many times, and DYNAMIC suits data changed
  /// repeatedly. BUFFER_SIZE reads back the size in bytes and BUFFER_USAGE the hint given.
  /// </summary>
  public static readonly int GL_STREAM_DRAW = AnyCADPINVOKE.GL_STREAM_DRAW_get();
  public static readonly int GL_STATIC_DRAW = AnyCADPINVOKE.GL_STATIC_DRAW_get();
  public static readonly int GL_DYNAMIC_DRAW = AnyCADPINVOKE.GL_DYNAMIC_DRAW_get();
  public static readonly int GL_BUFFER_SIZE = AnyCADPINVOKE.GL_BUFFER_SIZE_get();
  public static readonly int GL_BUFFER_USAGE = AnyCADPINVOKE.GL_BUFFER_USAGE_get();
  /// <summary>
  /// Queries the value a generic attribute supplies when its array is disabled, so every vertex of
  /// a draw gets that same value.
  /// </summary>
  public static readonly int GL_CURRENT_VERTEX_ATTRIB = AnyCADPINVOKE.GL_CURRENT_VERTEX_ATTRIB_get();
  /// <summary>
  /// Face selectors for culling and per-face stencil state. FRONT_AND_BACK applies one setting to
  /// both faces at once.
  /// </summary>
  public static readonly int GL_FRONT = AnyCADPINVOKE.GL_FRONT_get();
  public static readonly int GL_BACK = AnyCADPINVOKE.GL_BACK_get();
  public static readonly int GL_FRONT_AND_BACK = AnyCADPINVOKE.GL_FRONT_AND_BACK_get();
  /// <summary>
  /// Bind target for two-dimensional textures. Bind, parameter and image calls given this target
  /// act on the texture bound to it on the currently active unit, not on every unit.
  /// </summary>
  public static readonly int GL_TEXTURE_2D = AnyCADPINVOKE.GL_TEXTURE_2D_get();
  /// <summary>
  /// Capabilities toggled with the enable and disable calls and tested with the is-enabled query.
  /// Each is an independent switch, so enabling BLEND leaves DEPTH_TEST as it was. The state
  /// persists in the context until changed, so code that turns one on for a single pass must turn
  /// it off again afterwards.
  /// </summary>
  public static readonly int GL_CULL_FACE = AnyCADPINVOKE.GL_CULL_FACE_get();
  public static readonly int GL_BLEND = AnyCADPINVOKE.GL_BLEND_get();
  public static readonly int GL_DITHER = AnyCADPINVOKE.GL_DITHER_get();
  public static readonly int GL_STENCIL_TEST = AnyCADPINVOKE.GL_STENCIL_TEST_get();
  public static readonly int GL_DEPTH_TEST = AnyCADPINVOKE.GL_DEPTH_TEST_get();
  public static readonly int GL_SCISSOR_TEST = AnyCADPINVOKE.GL_SCISSOR_TEST_get();
  /// <summary>
  /// When enabled, filled polygons get a depth offset computed from the factor and units read back
  /// below. A positive factor pushes filled faces away from the viewer, so edges drawn afterwards
  /// at the same depth pass a LESS or LEQUAL test. The offset does not apply to lines or points.
  /// </summary>
  public static readonly int GL_POLYGON_OFFSET_FILL = AnyCADPINVOKE.GL_POLYGON_OFFSET_FILL_get();
  /// <summary>
  /// SAMPLE_ALPHA_TO_COVERAGE turns fragment alpha into a multisample coverage mask, so an alpha of
  /// 0.5 on a 4-sample target covers about 2 samples. SAMPLE_COVERAGE applies the fixed coverage
  /// value queried further down.
  /// </summary>
  public static readonly int GL_SAMPLE_ALPHA_TO_COVERAGE = AnyCADPINVOKE.GL_SAMPLE_ALPHA_TO_COVERAGE_get();
  public static readonly int GL_SAMPLE_COVERAGE = AnyCADPINVOKE.GL_SAMPLE_COVERAGE_get();
  /// <summary>
  /// Error codes returned by the error query. GL keeps a flag per error until it is read, and each
  /// query returns and clears one, so after several failing calls, repeat the query until it
  /// reports no error. After OUT_OF_MEMORY, GL leaves the context state undefined.
  /// </summary>
  public static readonly int GL_INVALID_ENUM = AnyCADPINVOKE.GL_INVALID_ENUM_get();
  public static readonly int GL_INVALID_VALUE = AnyCADPINVOKE.GL_INVALID_VALUE_get();
  public static readonly int GL_INVALID_OPERATION = AnyCADPINVOKE.GL_INVALID_OPERATION_get();
  public static readonly int GL_OUT_OF_MEMORY = AnyCADPINVOKE.GL_OUT_OF_MEMORY_get();
  /// <summary>
  /// Winding orders for the front-face setting. With the default CCW, a triangle whose vertices
  /// appear counterclockwise on screen is front-facing, so culling BACK drops the clockwise ones.
  /// Switching to CW flips which triangles survive without touching the mesh.
  /// </summary>
  public static readonly int GL_CW = AnyCADPINVOKE.GL_CW_get();
  public static readonly int GL_CCW = AnyCADPINVOKE.GL_CCW_get();
  /// <summary>
  /// From here most names are arguments to the get calls. The *_RANGE entries write two values, a
  /// minimum and a maximum, so the destination array must hold at least two elements. LINE_WIDTH
  /// writes a single float.
  /// </summary>
  public static readonly int GL_LINE_WIDTH = AnyCADPINVOKE.GL_LINE_WIDTH_get();
  public static readonly int GL_ALIASED_POINT_SIZE_RANGE = AnyCADPINVOKE.GL_ALIASED_POINT_SIZE_RANGE_get();
  public static readonly int GL_ALIASED_LINE_WIDTH_RANGE = AnyCADPINVOKE.GL_ALIASED_LINE_WIDTH_RANGE_get();
  /// <summary>
  /// CULL_FACE_MODE returns FRONT, BACK or FRONT_AND_BACK, and FRONT_FACE returns CW or CCW. Both
  /// report settings even while culling itself is disabled.
  /// </summary>
  public static readonly int GL_CULL_FACE_MODE = AnyCADPINVOKE.GL_CULL_FACE_MODE_get();
  public static readonly int GL_FRONT_FACE = AnyCADPINVOKE.GL_FRONT_FACE_get();
  /// <summary>
  /// DEPTH_RANGE returns the near and far mapping as two values and DEPTH_WRITEMASK a boolean.
  /// DEPTH_CLEAR_VALUE returns the value a depth clear writes, and DEPTH_FUNC the active
  /// comparison, one of NEVER through ALWAYS defined further down.
  /// </summary>
  public static readonly int GL_DEPTH_RANGE = AnyCADPINVOKE.GL_DEPTH_RANGE_get();
  public static readonly int GL_DEPTH_WRITEMASK = AnyCADPINVOKE.GL_DEPTH_WRITEMASK_get();
  public static readonly int GL_DEPTH_CLEAR_VALUE = AnyCADPINVOKE.GL_DEPTH_CLEAR_VALUE_get();
  public static readonly int GL_DEPTH_FUNC = AnyCADPINVOKE.GL_DEPTH_FUNC_get();
  /// <summary>
  /// Front-face stencil state. A fragment passes when the stencil function holds between (ref &amp;
  /// mask) and (stored &amp; mask). With ref 3, mask 1 and stored value 5, both sides mask to 1, so
  /// EQUAL passes. FAIL, PASS_DEPTH_FAIL and PASS_DEPTH_PASS return the operation applied in each
  /// of the three outcomes.
  /// </summary>
  public static readonly int GL_STENCIL_CLEAR_VALUE = AnyCADPINVOKE.GL_STENCIL_CLEAR_VALUE_get();
  public static readonly int GL_STENCIL_FUNC = AnyCADPINVOKE.GL_STENCIL_FUNC_get();
  public static readonly int GL_STENCIL_FAIL = AnyCADPINVOKE.GL_STENCIL_FAIL_get();
  public static readonly int GL_STENCIL_PASS_DEPTH_FAIL = AnyCADPINVOKE.GL_STENCIL_PASS_DEPTH_FAIL_get();
  public static readonly int GL_STENCIL_PASS_DEPTH_PASS = AnyCADPINVOKE.GL_STENCIL_PASS_DEPTH_PASS_get();
  public static readonly int GL_STENCIL_REF = AnyCADPINVOKE.GL_STENCIL_REF_get();
  /// <summary>
  /// VALUE_MASK limits which bits take part in the comparison, while WRITEMASK limits which bits an
  /// operation may change. A write mask of 0 freezes the stencil buffer even when the operations
  /// say REPLACE.
  /// </summary>
  public static readonly int GL_STENCIL_VALUE_MASK = AnyCADPINVOKE.GL_STENCIL_VALUE_MASK_get();
  public static readonly int GL_STENCIL_WRITEMASK = AnyCADPINVOKE.GL_STENCIL_WRITEMASK_get();
  /// <summary>
  /// The same stencil state for back-facing polygons. The separate stencil calls set it per face,
  /// and the non-separate calls set both faces to the same value, so the two sets only differ after
  /// a separate call.
  /// </summary>
  public static readonly int GL_STENCIL_BACK_FUNC = AnyCADPINVOKE.GL_STENCIL_BACK_FUNC_get();
  public static readonly int GL_STENCIL_BACK_FAIL = AnyCADPINVOKE.GL_STENCIL_BACK_FAIL_get();
  public static readonly int GL_STENCIL_BACK_PASS_DEPTH_FAIL = AnyCADPINVOKE.GL_STENCIL_BACK_PASS_DEPTH_FAIL_get();
  public static readonly int GL_STENCIL_BACK_PASS_DEPTH_PASS = AnyCADPINVOKE.GL_STENCIL_BACK_PASS_DEPTH_PASS_get();
  public static readonly int GL_STENCIL_BACK_REF = AnyCADPINVOKE.GL_STENCIL_BACK_REF_get();
  public static readonly int GL_STENCIL_BACK_VALUE_MASK = AnyCADPINVOKE.GL_STENCIL_BACK_VALUE_MASK_get();
  public static readonly int GL_STENCIL_BACK_WRITEMASK = AnyCADPINVOKE.GL_STENCIL_BACK_WRITEMASK_get();
  /// <summary>
  /// VIEWPORT and SCISSOR_BOX return four values, x, y, width and height, measured from the
  /// lower-left corner of the window. COLOR_CLEAR_VALUE returns four floats and COLOR_WRITEMASK
  /// four booleans, one per channel.
  /// </summary>
  public static readonly int GL_VIEWPORT = AnyCADPINVOKE.GL_VIEWPORT_get();
  public static readonly int GL_SCISSOR_BOX = AnyCADPINVOKE.GL_SCISSOR_BOX_get();
  public static readonly int GL_COLOR_CLEAR_VALUE = AnyCADPINVOKE.GL_COLOR_CLEAR_VALUE_get();
  public static readonly int GL_COLOR_WRITEMASK = AnyCADPINVOKE.GL_COLOR_WRITEMASK_get();
  /// <summary>
  /// Row alignment for pixel transfers, in bytes; GL accepts 1, 2, 4 and 8, and defaults to 4. A
  /// 3-pixel-wide RGB row of unsigned bytes holds 9 bytes, but with alignment 4 GL expects each row
  /// padded to 12. Tightly packed data therefore needs UNPACK_ALIGNMENT set to 1 before upload.
  /// </summary>
  public static readonly int GL_UNPACK_ALIGNMENT = AnyCADPINVOKE.GL_UNPACK_ALIGNMENT_get();
  public static readonly int GL_PACK_ALIGNMENT = AnyCADPINVOKE.GL_PACK_ALIGNMENT_get();
  /// <summary>
  /// Implementation limits, meaningful only once a context exists. MAX_TEXTURE_SIZE bounds both
  /// width and height of a 2D texture. MAX_VIEWPORT_DIMS returns two values, the largest width and
  /// the largest height, and sizes beyond them are rejected or clamped.
  /// </summary>
  public static readonly int GL_MAX_TEXTURE_SIZE = AnyCADPINVOKE.GL_MAX_TEXTURE_SIZE_get();
  public static readonly int GL_MAX_VIEWPORT_DIMS = AnyCADPINVOKE.GL_MAX_VIEWPORT_DIMS_get();
  /// <summary>
  /// Bit depths of the channels, depth and stencil of the framebuffer currently bound. Reading them
  /// after binding an offscreen framebuffer reports that framebuffer, not the window.
  /// </summary>
  public static readonly int GL_SUBPIXEL_BITS = AnyCADPINVOKE.GL_SUBPIXEL_BITS_get();
  public static readonly int GL_RED_BITS = AnyCADPINVOKE.GL_RED_BITS_get();
  public static readonly int GL_GREEN_BITS = AnyCADPINVOKE.GL_GREEN_BITS_get();
  public static readonly int GL_BLUE_BITS = AnyCADPINVOKE.GL_BLUE_BITS_get();
  public static readonly int GL_ALPHA_BITS = AnyCADPINVOKE.GL_ALPHA_BITS_get();
  public static readonly int GL_DEPTH_BITS = AnyCADPINVOKE.GL_DEPTH_BITS_get();
  public static readonly int GL_STENCIL_BITS = AnyCADPINVOKE.GL_STENCIL_BITS_get();
  /// <summary>
  /// These read back the factor and units last set for polygon offset. The effective offset is
  /// factor times the polygon's depth slope plus units times the smallest resolvable depth step.
  /// </summary>
  public static readonly int GL_POLYGON_OFFSET_UNITS = AnyCADPINVOKE.GL_POLYGON_OFFSET_UNITS_get();
  public static readonly int GL_POLYGON_OFFSET_FACTOR = AnyCADPINVOKE.GL_POLYGON_OFFSET_FACTOR_get();
  /// <summary>
  /// Returns the 2D texture bound on the active unit only. To inspect another unit, switch
  /// ACTIVE_TEXTURE first and restore it afterwards.
  /// </summary>
  public static readonly int GL_TEXTURE_BINDING_2D = AnyCADPINVOKE.GL_TEXTURE_BINDING_2D_get();
  /// <summary>
  /// SAMPLE_BUFFERS is 1 when the current framebuffer is multisampled, and SAMPLES gives the sample
  /// count. The two COVERAGE entries read back the value and invert flag used while SAMPLE_COVERAGE
  /// is enabled.
  /// </summary>
  public static readonly int GL_SAMPLE_BUFFERS = AnyCADPINVOKE.GL_SAMPLE_BUFFERS_get();
  public static readonly int GL_SAMPLES = AnyCADPINVOKE.GL_SAMPLES_get();
  public static readonly int GL_SAMPLE_COVERAGE_VALUE = AnyCADPINVOKE.GL_SAMPLE_COVERAGE_VALUE_get();
  public static readonly int GL_SAMPLE_COVERAGE_INVERT = AnyCADPINVOKE.GL_SAMPLE_COVERAGE_INVERT_get();
  /// <summary>
  /// NUM_COMPRESSED_TEXTURE_FORMATS gives a count. Allocate at least that many ints before querying
  /// COMPRESSED_TEXTURE_FORMATS, which writes one format enum per element.
  /// </summary>
  public static readonly int GL_NUM_COMPRESSED_TEXTURE_FORMATS = AnyCADPINVOKE.GL_NUM_COMPRESSED_TEXTURE_FORMATS_get();
  public static readonly int GL_COMPRESSED_TEXTURE_FORMATS = AnyCADPINVOKE.GL_COMPRESSED_TEXTURE_FORMATS_get();
  /// <summary>
  /// Hint modes. DONT_CARE leaves the choice to the driver, and FASTEST and NICEST trade speed
  /// against quality. A hint is advice only, so results may not differ at all.
  /// </summary>
  public static readonly int GL_DONT_CARE = AnyCADPINVOKE.GL_DONT_CARE_get();
  public static readonly int GL_FASTEST = AnyCADPINVOKE.GL_FASTEST_get();
  public static readonly int GL_NICEST = AnyCADPINVOKE.GL_NICEST_get();
  public static readonly int GL_GENERATE_MIPMAP_HINT = AnyCADPINVOKE.GL_GENERATE_MIPMAP_HINT_get();
  /// <summary>
  /// Component types for vertex attributes, indices and pixel data. BYTE and UNSIGNED_BYTE take 1
  /// byte per component, SHORT and UNSIGNED_SHORT 2, and INT, UNSIGNED_INT, FLOAT and FIXED 4. A
  /// vertex of three FLOAT components thus has a packed stride of 12 bytes. Index data accepts only
  /// the three unsigned types.
  /// </summary>
  public static readonly int GL_BYTE = AnyCADPINVOKE.GL_BYTE_get();
  public static readonly int GL_UNSIGNED_BYTE = AnyCADPINVOKE.GL_UNSIGNED_BYTE_get();
  public static readonly int GL_SHORT = AnyCADPINVOKE.GL_SHORT_get();
  public static readonly int GL_UNSIGNED_SHORT = AnyCADPINVOKE.GL_UNSIGNED_SHORT_get();
  public static readonly int GL_INT = AnyCADPINVOKE.GL_INT_get();
  public static readonly int GL_UNSIGNED_INT = AnyCADPINVOKE.GL_UNSIGNED_INT_get();
  public static readonly int GL_FLOAT = AnyCADPINVOKE.GL_FLOAT_get();
  public static readonly int GL_FIXED = AnyCADPINVOKE.GL_FIXED_get();
  /// <summary>
  /// Pixel formats naming which channels a transfer carries. With UNSIGNED_BYTE, RGBA uses 4 bytes
  /// per pixel, RGB 3, LUMINANCE_ALPHA 2, and ALPHA or LUMINANCE 1. A 16 by 16 RGB upload therefore
  /// reads 768 bytes; its 48-byte rows already meet the default 4-byte alignment.
  /// </summary>
  public static readonly int GL_DEPTH_COMPONENT = AnyCADPINVOKE.GL_DEPTH_COMPONENT_get();
  public static readonly int GL_ALPHA = AnyCADPINVOKE.GL_ALPHA_get();
  public static readonly int GL_RGB = AnyCADPINVOKE.GL_RGB_get();
  public static readonly int GL_RGBA = AnyCADPINVOKE.GL_RGBA_get();
  public static readonly int GL_LUMINANCE = AnyCADPINVOKE.GL_LUMINANCE_get();
  public static readonly int GL_LUMINANCE_ALPHA = AnyCADPINVOKE.GL_LUMINANCE_ALPHA_get();
  /// <summary>
  /// Packed types that fit a whole pixel into one 16-bit value. 4_4_4_4 holds four 4-bit channels,
  /// 5_5_5_1 three 5-bit channels and a 1-bit alpha, and 5_6_5 three channels with 6 bits for
  /// green. The first two pair with RGBA and the last with RGB; any other pairing is an error.
  /// </summary>
  public static readonly int GL_UNSIGNED_SHORT_4_4_4_4 = AnyCADPINVOKE.GL_UNSIGNED_SHORT_4_4_4_4_get();
  public static readonly int GL_UNSIGNED_SHORT_5_5_5_1 = AnyCADPINVOKE.GL_UNSIGNED_SHORT_5_5_5_1_get();
  public static readonly int GL_UNSIGNED_SHORT_5_6_5 = AnyCADPINVOKE.GL_UNSIGNED_SHORT_5_6_5_get();
  /// <summary>
  /// Stage types given when creating a shader object. The type is fixed at creation, so one shader
  /// object cannot be reused for another stage.
  /// </summary>
  public static readonly int GL_FRAGMENT_SHADER = AnyCADPINVOKE.GL_FRAGMENT_SHADER_get();
  public static readonly int GL_VERTEX_SHADER = AnyCADPINVOKE.GL_VERTEX_SHADER_get();
  /// <summary>
  /// Per-stage limits. The *_VECTORS counts are four-component vectors, so 16 vectors hold 64
  /// floats, or four 4x4 matrices. MAX_VERTEX_ATTRIBS bounds attribute locations, so valid
  /// locations run from 0 to that limit minus 1.
  /// </summary>
  public static readonly int GL_MAX_VERTEX_ATTRIBS = AnyCADPINVOKE.GL_MAX_VERTEX_ATTRIBS_get();
  public static readonly int GL_MAX_VERTEX_UNIFORM_VECTORS = AnyCADPINVOKE.GL_MAX_VERTEX_UNIFORM_VECTORS_get();
  public static readonly int GL_MAX_VARYING_VECTORS = AnyCADPINVOKE.GL_MAX_VARYING_VECTORS_get();
  /// <summary>
  /// COMBINED is the total across all stages, so the unit number given to the active-texture call
  /// must stay below it. The per-stage names bound how many samplers a single stage may use at
  /// once.
  /// </summary>
  public static readonly int GL_MAX_COMBINED_TEXTURE_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_COMBINED_TEXTURE_IMAGE_UNITS_get();
  public static readonly int GL_MAX_VERTEX_TEXTURE_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_VERTEX_TEXTURE_IMAGE_UNITS_get();
  public static readonly int GL_MAX_TEXTURE_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_TEXTURE_IMAGE_UNITS_get();
  public static readonly int GL_MAX_FRAGMENT_UNIFORM_VECTORS = AnyCADPINVOKE.GL_MAX_FRAGMENT_UNIFORM_VECTORS_get();
  /// <summary>
  /// Object queries for shaders and programs. DELETE_STATUS, LINK_STATUS and VALIDATE_STATUS return
  /// a boolean as an int. After a false result, the info log, whose length INFO_LOG_LENGTH reads
  /// further down, holds the reason.
  /// </summary>
  public static readonly int GL_SHADER_TYPE = AnyCADPINVOKE.GL_SHADER_TYPE_get();
  public static readonly int GL_DELETE_STATUS = AnyCADPINVOKE.GL_DELETE_STATUS_get();
  public static readonly int GL_LINK_STATUS = AnyCADPINVOKE.GL_LINK_STATUS_get();
  public static readonly int GL_VALIDATE_STATUS = AnyCADPINVOKE.GL_VALIDATE_STATUS_get();
  public static readonly int GL_ATTACHED_SHADERS = AnyCADPINVOKE.GL_ATTACHED_SHADERS_get();
  /// <summary>
  /// ACTIVE_UNIFORMS counts the uniforms the linker kept. A uniform that no shader reads may be
  /// dropped and then has no location. The *_MAX_LENGTH values include the terminating null, so a
  /// buffer of that many characters fits the longest name.
  /// </summary>
  public static readonly int GL_ACTIVE_UNIFORMS = AnyCADPINVOKE.GL_ACTIVE_UNIFORMS_get();
  public static readonly int GL_ACTIVE_UNIFORM_MAX_LENGTH = AnyCADPINVOKE.GL_ACTIVE_UNIFORM_MAX_LENGTH_get();
  public static readonly int GL_ACTIVE_ATTRIBUTES = AnyCADPINVOKE.GL_ACTIVE_ATTRIBUTES_get();
  public static readonly int GL_ACTIVE_ATTRIBUTE_MAX_LENGTH = AnyCADPINVOKE.GL_ACTIVE_ATTRIBUTE_MAX_LENGTH_get();
  /// <summary>
  /// Passed to the string query, not the integer one, because the answer is text.
  /// </summary>
  public static readonly int GL_SHADING_LANGUAGE_VERSION = AnyCADPINVOKE.GL_SHADING_LANGUAGE_VERSION_get();
  public static readonly int GL_CURRENT_PROGRAM = AnyCADPINVOKE.GL_CURRENT_PROGRAM_get();
  /// <summary>
  /// Comparison functions for depth, stencil and texture comparison. Under LESS, a fragment passes
  /// only when its depth is strictly below the stored value. With stored 0.5, an incoming 0.5 fails
  /// under LESS and passes under LEQUAL, which matters when a second pass redraws the same
  /// geometry.
  /// </summary>
  public static readonly int GL_NEVER = AnyCADPINVOKE.GL_NEVER_get();
  public static readonly int GL_LESS = AnyCADPINVOKE.GL_LESS_get();
  public static readonly int GL_EQUAL = AnyCADPINVOKE.GL_EQUAL_get();
  public static readonly int GL_LEQUAL = AnyCADPINVOKE.GL_LEQUAL_get();
  public static readonly int GL_GREATER = AnyCADPINVOKE.GL_GREATER_get();
  public static readonly int GL_NOTEQUAL = AnyCADPINVOKE.GL_NOTEQUAL_get();
  public static readonly int GL_GEQUAL = AnyCADPINVOKE.GL_GEQUAL_get();
  public static readonly int GL_ALWAYS = AnyCADPINVOKE.GL_ALWAYS_get();
  /// <summary>
  /// Stencil operations. KEEP leaves the value and REPLACE writes the reference. INCR and DECR
  /// clamp at the ends of the range, while the *_WRAP forms wrap around: with 8 stencil bits, INCR
  /// on 255 stays 255 and INCR_WRAP gives 0. INVERT flips every bit, turning 5 into 250.
  /// </summary>
  public static readonly int GL_KEEP = AnyCADPINVOKE.GL_KEEP_get();
  public static readonly int GL_REPLACE = AnyCADPINVOKE.GL_REPLACE_get();
  public static readonly int GL_INCR = AnyCADPINVOKE.GL_INCR_get();
  public static readonly int GL_DECR = AnyCADPINVOKE.GL_DECR_get();
  public static readonly int GL_INVERT = AnyCADPINVOKE.GL_INVERT_get();
  public static readonly int GL_INCR_WRAP = AnyCADPINVOKE.GL_INCR_WRAP_get();
  public static readonly int GL_DECR_WRAP = AnyCADPINVOKE.GL_DECR_WRAP_get();
  /// <summary>
  /// Names for the string query, which returns text, not integers. The indexed string query, with
  /// the count from NUM_EXTENSIONS further down, returns one extension name per call.
  /// </summary>
  public static readonly int GL_VENDOR = AnyCADPINVOKE.GL_VENDOR_get();
  public static readonly int GL_RENDERER = AnyCADPINVOKE.GL_RENDERER_get();
  public static readonly int GL_VERSION = AnyCADPINVOKE.GL_VERSION_get();
  public static readonly int GL_EXTENSIONS = AnyCADPINVOKE.GL_EXTENSIONS_get();
  /// <summary>
  /// Filters for TEXTURE_MIN_FILTER and TEXTURE_MAG_FILTER. Magnification accepts only NEAREST and
  /// LINEAR, and the four *_MIPMAP_* values are for minification only. Choosing a mipmap filter for
  /// a texture without a complete level chain leaves it incomplete, and GL then samples it as
  /// black.
  /// </summary>
  public static readonly int GL_NEAREST = AnyCADPINVOKE.GL_NEAREST_get();
  public static readonly int GL_LINEAR = AnyCADPINVOKE.GL_LINEAR_get();
  public static readonly int GL_NEAREST_MIPMAP_NEAREST = AnyCADPINVOKE.GL_NEAREST_MIPMAP_NEAREST_get();
  public static readonly int GL_LINEAR_MIPMAP_NEAREST = AnyCADPINVOKE.GL_LINEAR_MIPMAP_NEAREST_get();
  public static readonly int GL_NEAREST_MIPMAP_LINEAR = AnyCADPINVOKE.GL_NEAREST_MIPMAP_LINEAR_get();
  public static readonly int GL_LINEAR_MIPMAP_LINEAR = AnyCADPINVOKE.GL_LINEAR_MIPMAP_LINEAR_get();
  /// <summary>
  /// Parameter names for the texture parameter calls, applied to the texture bound to the given
  /// target on the active unit.
  /// </summary>
  public static readonly int GL_TEXTURE_MAG_FILTER = AnyCADPINVOKE.GL_TEXTURE_MAG_FILTER_get();
  public static readonly int GL_TEXTURE_MIN_FILTER = AnyCADPINVOKE.GL_TEXTURE_MIN_FILTER_get();
  /// <summary>
  /// Wrap settings per coordinate: S is horizontal and T vertical. The third coordinate, R, is
  /// defined further down for 3D textures.
  /// </summary>
  public static readonly int GL_TEXTURE_WRAP_S = AnyCADPINVOKE.GL_TEXTURE_WRAP_S_get();
  public static readonly int GL_TEXTURE_WRAP_T = AnyCADPINVOKE.GL_TEXTURE_WRAP_T_get();
  public static readonly int GL_TEXTURE = AnyCADPINVOKE.GL_TEXTURE_get();
  /// <summary>
  /// Cube map target for binding; the per-face targets below are used for uploads. GL rejects an
  /// upload addressed to the cube map target as a whole.
  /// </summary>
  public static readonly int GL_TEXTURE_CUBE_MAP = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_get();
  public static readonly int GL_TEXTURE_BINDING_CUBE_MAP = AnyCADPINVOKE.GL_TEXTURE_BINDING_CUBE_MAP_get();
  /// <summary>
  /// Face targets for uploading cube map images, in the GL order +X, -X, +Y, -Y, +Z, -Z. GL defines
  /// them as consecutive, so face index f maps to POSITIVE_X + f, and f = 3 gives NEGATIVE_Y. That
  /// arithmetic relies on the getters returning the standard values; reading the named fields
  /// avoids the assumption.
  /// </summary>
  public static readonly int GL_TEXTURE_CUBE_MAP_POSITIVE_X = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_POSITIVE_X_get();
  public static readonly int GL_TEXTURE_CUBE_MAP_NEGATIVE_X = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_NEGATIVE_X_get();
  public static readonly int GL_TEXTURE_CUBE_MAP_POSITIVE_Y = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_POSITIVE_Y_get();
  public static readonly int GL_TEXTURE_CUBE_MAP_NEGATIVE_Y = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_NEGATIVE_Y_get();
  public static readonly int GL_TEXTURE_CUBE_MAP_POSITIVE_Z = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_POSITIVE_Z_get();
  public static readonly int GL_TEXTURE_CUBE_MAP_NEGATIVE_Z = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_NEGATIVE_Z_get();
  /// <summary>
  /// Largest width and height of one cube face. Faces must be square, so one number suffices.
  /// </summary>
  public static readonly int GL_MAX_CUBE_MAP_TEXTURE_SIZE = AnyCADPINVOKE.GL_MAX_CUBE_MAP_TEXTURE_SIZE_get();
  /// <summary>
  /// Texture unit selectors for the active-texture call. A sampler uniform takes the plain unit
  /// number, not this enum: a texture bound on TEXTURE2 is reached by setting the sampler to 2. GL
  /// defines TEXTUREi as TEXTURE0 + i, so TEXTURE0 + 5 equals TEXTURE5 as long as the getters
  /// return the standard values.
  /// </summary>
  public static readonly int GL_TEXTURE0 = AnyCADPINVOKE.GL_TEXTURE0_get();
  public static readonly int GL_TEXTURE1 = AnyCADPINVOKE.GL_TEXTURE1_get();
  public static readonly int GL_TEXTURE2 = AnyCADPINVOKE.GL_TEXTURE2_get();
  public static readonly int GL_TEXTURE3 = AnyCADPINVOKE.GL_TEXTURE3_get();
  public static readonly int GL_TEXTURE4 = AnyCADPINVOKE.GL_TEXTURE4_get();
  public static readonly int GL_TEXTURE5 = AnyCADPINVOKE.GL_TEXTURE5_get();
  public static readonly int GL_TEXTURE6 = AnyCADPINVOKE.GL_TEXTURE6_get();
  public static readonly int GL_TEXTURE7 = AnyCADPINVOKE.GL_TEXTURE7_get();
  public static readonly int GL_TEXTURE8 = AnyCADPINVOKE.GL_TEXTURE8_get();
  public static readonly int GL_TEXTURE9 = AnyCADPINVOKE.GL_TEXTURE9_get();
  public static readonly int GL_TEXTURE10 = AnyCADPINVOKE.GL_TEXTURE10_get();
  public static readonly int GL_TEXTURE11 = AnyCADPINVOKE.GL_TEXTURE11_get();
  public static readonly int GL_TEXTURE12 = AnyCADPINVOKE.GL_TEXTURE12_get();
  public static readonly int GL_TEXTURE13 = AnyCADPINVOKE.GL_TEXTURE13_get();
  public static readonly int GL_TEXTURE14 = AnyCADPINVOKE.GL_TEXTURE14_get();
  public static readonly int GL_TEXTURE15 = AnyCADPINVOKE.GL_TEXTURE15_get();
  /// <summary>
  /// A name exists here for every unit up to TEXTURE31, but units at or above
  /// MAX_COMBINED_TEXTURE_IMAGE_UNITS are rejected by the active-texture call.
  /// </summary>
  public static readonly int GL_TEXTURE16 = AnyCADPINVOKE.GL_TEXTURE16_get();
  public static readonly int GL_TEXTURE17 = AnyCADPINVOKE.GL_TEXTURE17_get();
  public static readonly int GL_TEXTURE18 = AnyCADPINVOKE.GL_TEXTURE18_get();
  public static readonly int GL_TEXTURE19 = AnyCADPINVOKE.GL_TEXTURE19_get();
  public static readonly int GL_TEXTURE20 = AnyCADPINVOKE.GL_TEXTURE20_get();
  public static readonly int GL_TEXTURE21 = AnyCADPINVOKE.GL_TEXTURE21_get();
  public static readonly int GL_TEXTURE22 = AnyCADPINVOKE.GL_TEXTURE22_get();
  public static readonly int GL_TEXTURE23 = AnyCADPINVOKE.GL_TEXTURE23_get();
  public static readonly int GL_TEXTURE24 = AnyCADPINVOKE.GL_TEXTURE24_get();
  public static readonly int GL_TEXTURE25 = AnyCADPINVOKE.GL_TEXTURE25_get();
  public static readonly int GL_TEXTURE26 = AnyCADPINVOKE.GL_TEXTURE26_get();
  public static readonly int GL_TEXTURE27 = AnyCADPINVOKE.GL_TEXTURE27_get();
  public static readonly int GL_TEXTURE28 = AnyCADPINVOKE.GL_TEXTURE28_get();
  public static readonly int GL_TEXTURE29 = AnyCADPINVOKE.GL_TEXTURE29_get();
  public static readonly int GL_TEXTURE30 = AnyCADPINVOKE.GL_TEXTURE30_get();
  public static readonly int GL_TEXTURE31 = AnyCADPINVOKE.GL_TEXTURE31_get();
  /// <summary>
  /// Reads back the selected unit as a TEXTUREi value, not as a plain index. Subtract TEXTURE0 to
  /// get the number a sampler uniform would use.
  /// </summary>
  public static readonly int GL_ACTIVE_TEXTURE = AnyCADPINVOKE.GL_ACTIVE_TEXTURE_get();
  /// <summary>
  /// Wrap modes. For coordinate 1.25, REPEAT samples at 0.25, MIRRORED_REPEAT at 0.75 and
  /// CLAMP_TO_EDGE at the edge texel. CLAMP_TO_BORDER, further down, uses the border color instead.
  /// </summary>
  public static readonly int GL_REPEAT = AnyCADPINVOKE.GL_REPEAT_get();
  public static readonly int GL_CLAMP_TO_EDGE = AnyCADPINVOKE.GL_CLAMP_TO_EDGE_get();
  public static readonly int GL_MIRRORED_REPEAT = AnyCADPINVOKE.GL_MIRRORED_REPEAT_get();
  /// <summary>
  /// Types reported for active uniforms and attributes. Each vector type has 2, 3 or 4 components
  /// of its base type, and the MAT types are square, MAT3 holding 9 floats. Each must be set with
  /// the matching uniform call, and a mismatch, such as setting a FLOAT_VEC3 with a four-component
  /// call, is a GL error.
  /// </summary>
  public static readonly int GL_FLOAT_VEC2 = AnyCADPINVOKE.GL_FLOAT_VEC2_get();
  public static readonly int GL_FLOAT_VEC3 = AnyCADPINVOKE.GL_FLOAT_VEC3_get();
  public static readonly int GL_FLOAT_VEC4 = AnyCADPINVOKE.GL_FLOAT_VEC4_get();
  public static readonly int GL_INT_VEC2 = AnyCADPINVOKE.GL_INT_VEC2_get();
  public static readonly int GL_INT_VEC3 = AnyCADPINVOKE.GL_INT_VEC3_get();
  public static readonly int GL_INT_VEC4 = AnyCADPINVOKE.GL_INT_VEC4_get();
  public static readonly int GL_BOOL = AnyCADPINVOKE.GL_BOOL_get();
  public static readonly int GL_BOOL_VEC2 = AnyCADPINVOKE.GL_BOOL_VEC2_get();
  public static readonly int GL_BOOL_VEC3 = AnyCADPINVOKE.GL_BOOL_VEC3_get();
  public static readonly int GL_BOOL_VEC4 = AnyCADPINVOKE.GL_BOOL_VEC4_get();
  public static readonly int GL_FLOAT_MAT2 = AnyCADPINVOKE.GL_FLOAT_MAT2_get();
  public static readonly int GL_FLOAT_MAT3 = AnyCADPINVOKE.GL_FLOAT_MAT3_get();
  public static readonly int GL_FLOAT_MAT4 = AnyCADPINVOKE.GL_FLOAT_MAT4_get();
  /// <summary>
  /// Sampler uniform types. A sampler is set with the integer uniform call, giving a unit number,
  /// and one unit may not feed two sampler types in the same draw.
  /// </summary>
  public static readonly int GL_SAMPLER_2D = AnyCADPINVOKE.GL_SAMPLER_2D_get();
  public static readonly int GL_SAMPLER_CUBE = AnyCADPINVOKE.GL_SAMPLER_CUBE_get();
  /// <summary>
  /// Per-attribute queries. STRIDE returns the value given, which is 0 for tightly packed data, and
  /// GL then steps by the attribute's own size, 12 bytes for three FLOATs. POINTER returns the
  /// offset that was given, which means an offset into the bound buffer when one was bound at
  /// setup.
  /// </summary>
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_ENABLED = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_ENABLED_get();
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_SIZE = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_SIZE_get();
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_STRIDE = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_STRIDE_get();
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_TYPE = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_TYPE_get();
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_NORMALIZED = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_NORMALIZED_get();
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_POINTER = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_POINTER_get();
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_BUFFER_BINDING = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_BUFFER_BINDING_get();
  /// <summary>
  /// The extra format and type a pixel read accepts for the current read buffer, besides RGBA with
  /// unsigned bytes. Query both before reading pixels in any other layout.
  /// </summary>
  public static readonly int GL_IMPLEMENTATION_COLOR_READ_TYPE = AnyCADPINVOKE.GL_IMPLEMENTATION_COLOR_READ_TYPE_get();
  public static readonly int GL_IMPLEMENTATION_COLOR_READ_FORMAT = AnyCADPINVOKE.GL_IMPLEMENTATION_COLOR_READ_FORMAT_get();
  /// <summary>
  /// COMPILE_STATUS is false after a failed compile, with the reason in the info log.
  /// SHADER_SOURCE_LENGTH includes the terminating null, like the other length queries.
  /// </summary>
  public static readonly int GL_COMPILE_STATUS = AnyCADPINVOKE.GL_COMPILE_STATUS_get();
  public static readonly int GL_INFO_LOG_LENGTH = AnyCADPINVOKE.GL_INFO_LOG_LENGTH_get();
  public static readonly int GL_SHADER_SOURCE_LENGTH = AnyCADPINVOKE.GL_SHADER_SOURCE_LENGTH_get();
  /// <summary>
  /// SHADER_COMPILER reports whether source compilation is available at all. The BINARY_FORMATS
  /// pair follows the count-then-array pattern used for compressed formats above.
  /// </summary>
  public static readonly int GL_SHADER_COMPILER = AnyCADPINVOKE.GL_SHADER_COMPILER_get();
  public static readonly int GL_SHADER_BINARY_FORMATS = AnyCADPINVOKE.GL_SHADER_BINARY_FORMATS_get();
  public static readonly int GL_NUM_SHADER_BINARY_FORMATS = AnyCADPINVOKE.GL_NUM_SHADER_BINARY_FORMATS_get();
  /// <summary>
  /// Precision classes for the shader precision query, which returns a range as two log2 exponents
  /// plus a precision in bits. A range of 127, 127 with precision 23 matches an IEEE
  /// single-precision float.
  /// </summary>
  public static readonly int GL_LOW_FLOAT = AnyCADPINVOKE.GL_LOW_FLOAT_get();
  public static readonly int GL_MEDIUM_FLOAT = AnyCADPINVOKE.GL_MEDIUM_FLOAT_get();
  public static readonly int GL_HIGH_FLOAT = AnyCADPINVOKE.GL_HIGH_FLOAT_get();
  public static readonly int GL_LOW_INT = AnyCADPINVOKE.GL_LOW_INT_get();
  public static readonly int GL_MEDIUM_INT = AnyCADPINVOKE.GL_MEDIUM_INT_get();
  public static readonly int GL_HIGH_INT = AnyCADPINVOKE.GL_HIGH_INT_get();
  /// <summary>
  /// Bind targets for framebuffer and renderbuffer objects. FRAMEBUFFER binds both the read and
  /// draw framebuffer at once.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER = AnyCADPINVOKE.GL_FRAMEBUFFER_get();
  public static readonly int GL_RENDERBUFFER = AnyCADPINVOKE.GL_RENDERBUFFER_get();
  /// <summary>
  /// Renderable storage formats. RGBA4, RGB5_A1, RGB565 and DEPTH_COMPONENT16 store 16 bits per
  /// pixel, and STENCIL_INDEX8 stores 8. A 1024 by 768 RGB565 renderbuffer therefore takes
  /// 1,572,864 bytes.
  /// </summary>
  public static readonly int GL_RGBA4 = AnyCADPINVOKE.GL_RGBA4_get();
  public static readonly int GL_RGB5_A1 = AnyCADPINVOKE.GL_RGB5_A1_get();
  public static readonly int GL_RGB565 = AnyCADPINVOKE.GL_RGB565_get();
  public static readonly int GL_DEPTH_COMPONENT16 = AnyCADPINVOKE.GL_DEPTH_COMPONENT16_get();
  public static readonly int GL_STENCIL_INDEX8 = AnyCADPINVOKE.GL_STENCIL_INDEX8_get();
  /// <summary>
  /// Queries on the bound renderbuffer. The *_SIZE results are bits per channel of the storage
  /// actually chosen, which may exceed the format requested.
  /// </summary>
  public static readonly int GL_RENDERBUFFER_WIDTH = AnyCADPINVOKE.GL_RENDERBUFFER_WIDTH_get();
  public static readonly int GL_RENDERBUFFER_HEIGHT = AnyCADPINVOKE.GL_RENDERBUFFER_HEIGHT_get();
  public static readonly int GL_RENDERBUFFER_INTERNAL_FORMAT = AnyCADPINVOKE.GL_RENDERBUFFER_INTERNAL_FORMAT_get();
  public static readonly int GL_RENDERBUFFER_RED_SIZE = AnyCADPINVOKE.GL_RENDERBUFFER_RED_SIZE_get();
  public static readonly int GL_RENDERBUFFER_GREEN_SIZE = AnyCADPINVOKE.GL_RENDERBUFFER_GREEN_SIZE_get();
  public static readonly int GL_RENDERBUFFER_BLUE_SIZE = AnyCADPINVOKE.GL_RENDERBUFFER_BLUE_SIZE_get();
  public static readonly int GL_RENDERBUFFER_ALPHA_SIZE = AnyCADPINVOKE.GL_RENDERBUFFER_ALPHA_SIZE_get();
  public static readonly int GL_RENDERBUFFER_DEPTH_SIZE = AnyCADPINVOKE.GL_RENDERBUFFER_DEPTH_SIZE_get();
  public static readonly int GL_RENDERBUFFER_STENCIL_SIZE = AnyCADPINVOKE.GL_RENDERBUFFER_STENCIL_SIZE_get();
  /// <summary>
  /// OBJECT_TYPE tells whether an attachment is a texture, a renderbuffer or nothing. The texture
  /// level and cube face queries are meaningful only for texture attachments.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_OBJECT_TYPE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_OBJECT_TYPE_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_OBJECT_NAME = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_OBJECT_NAME_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LEVEL = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LEVEL_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_CUBE_MAP_FACE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_CUBE_MAP_FACE_get();
  /// <summary>
  /// Attachment points on a framebuffer. A depth texture goes on DEPTH_ATTACHMENT and a color
  /// target on a COLOR_ATTACHMENT point.
  /// </summary>
  public static readonly int GL_COLOR_ATTACHMENT0 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT0_get();
  public static readonly int GL_DEPTH_ATTACHMENT = AnyCADPINVOKE.GL_DEPTH_ATTACHMENT_get();
  public static readonly int GL_STENCIL_ATTACHMENT = AnyCADPINVOKE.GL_STENCIL_ATTACHMENT_get();
  /// <summary>
  /// Results of the completeness check. Any value other than FRAMEBUFFER_COMPLETE makes draws and
  /// reads fail with INVALID_FRAMEBUFFER_OPERATION. MISSING_ATTACHMENT means nothing is attached,
  /// and UNSUPPORTED means the combination of formats is valid but the driver will not render to
  /// it.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_COMPLETE = AnyCADPINVOKE.GL_FRAMEBUFFER_COMPLETE_get();
  public static readonly int GL_FRAMEBUFFER_INCOMPLETE_ATTACHMENT = AnyCADPINVOKE.GL_FRAMEBUFFER_INCOMPLETE_ATTACHMENT_get();
  public static readonly int GL_FRAMEBUFFER_INCOMPLETE_MISSING_ATTACHMENT = AnyCADPINVOKE.GL_FRAMEBUFFER_INCOMPLETE_MISSING_ATTACHMENT_get();
  public static readonly int GL_FRAMEBUFFER_INCOMPLETE_DIMENSIONS = AnyCADPINVOKE.GL_FRAMEBUFFER_INCOMPLETE_DIMENSIONS_get();
  public static readonly int GL_FRAMEBUFFER_UNSUPPORTED = AnyCADPINVOKE.GL_FRAMEBUFFER_UNSUPPORTED_get();
  /// <summary>
  /// Bindings to save and restore around code that binds its own framebuffer or renderbuffer.
  /// MAX_RENDERBUFFER_SIZE bounds each dimension.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_BINDING = AnyCADPINVOKE.GL_FRAMEBUFFER_BINDING_get();
  public static readonly int GL_RENDERBUFFER_BINDING = AnyCADPINVOKE.GL_RENDERBUFFER_BINDING_get();
  public static readonly int GL_MAX_RENDERBUFFER_SIZE = AnyCADPINVOKE.GL_MAX_RENDERBUFFER_SIZE_get();
  public static readonly int GL_INVALID_FRAMEBUFFER_OPERATION = AnyCADPINVOKE.GL_INVALID_FRAMEBUFFER_OPERATION_get();
  /// <summary>
  /// READ_BUFFER selects which color attachment pixel reads and blits take data from.
  /// </summary>
  public static readonly int GL_READ_BUFFER = AnyCADPINVOKE.GL_READ_BUFFER_get();
  /// <summary>
  /// ROW_LENGTH sets the source image's stride in pixels, and SKIP_ROWS and SKIP_PIXELS move the
  /// start. To upload a 64 by 32 region starting at column 10, row 5 of a 256-pixel-wide image, set
  /// ROW_LENGTH 256, SKIP_PIXELS 10 and SKIP_ROWS 5. Reset them afterwards, since they affect every
  /// later transfer.
  /// </summary>
  public static readonly int GL_UNPACK_ROW_LENGTH = AnyCADPINVOKE.GL_UNPACK_ROW_LENGTH_get();
  public static readonly int GL_UNPACK_SKIP_ROWS = AnyCADPINVOKE.GL_UNPACK_SKIP_ROWS_get();
  public static readonly int GL_UNPACK_SKIP_PIXELS = AnyCADPINVOKE.GL_UNPACK_SKIP_PIXELS_get();
  public static readonly int GL_PACK_ROW_LENGTH = AnyCADPINVOKE.GL_PACK_ROW_LENGTH_get();
  public static readonly int GL_PACK_SKIP_ROWS = AnyCADPINVOKE.GL_PACK_SKIP_ROWS_get();
  public static readonly int GL_PACK_SKIP_PIXELS = AnyCADPINVOKE.GL_PACK_SKIP_PIXELS_get();
  /// <summary>
  /// Buffer names for the per-buffer clear and invalidate calls. They take an attachment index
  /// alongside, which is 0 for DEPTH and STENCIL.
  /// </summary>
  public static readonly int GL_COLOR = AnyCADPINVOKE.GL_COLOR_get();
  public static readonly int GL_DEPTH = AnyCADPINVOKE.GL_DEPTH_get();
  public static readonly int GL_STENCIL = AnyCADPINVOKE.GL_STENCIL_get();
  /// <summary>
  /// Sized internal formats that fix the bit count per channel, unlike the unsized RGB and RGBA
  /// above. RGB8 takes 3 bytes per texel, RGBA8 4, and RGB10_A2 packs into 4.
  /// </summary>
  public static readonly int GL_RED = AnyCADPINVOKE.GL_RED_get();
  public static readonly int GL_RGB8 = AnyCADPINVOKE.GL_RGB8_get();
  public static readonly int GL_RGBA8 = AnyCADPINVOKE.GL_RGBA8_get();
  public static readonly int GL_RGB10_A2 = AnyCADPINVOKE.GL_RGB10_A2_get();
  /// <summary>
  /// 3D and array uploads also honor UNPACK_IMAGE_HEIGHT and UNPACK_SKIP_IMAGES, the
  /// third-dimension counterparts of ROW_LENGTH and SKIP_ROWS.
  /// </summary>
  public static readonly int GL_TEXTURE_BINDING_3D = AnyCADPINVOKE.GL_TEXTURE_BINDING_3D_get();
  public static readonly int GL_UNPACK_SKIP_IMAGES = AnyCADPINVOKE.GL_UNPACK_SKIP_IMAGES_get();
  public static readonly int GL_UNPACK_IMAGE_HEIGHT = AnyCADPINVOKE.GL_UNPACK_IMAGE_HEIGHT_get();
  public static readonly int GL_TEXTURE_3D = AnyCADPINVOKE.GL_TEXTURE_3D_get();
  /// <summary>
  /// Wrap setting for the third coordinate of 3D and cube textures. MAX_3D_TEXTURE_SIZE bounds
  /// width, height and depth alike.
  /// </summary>
  public static readonly int GL_TEXTURE_WRAP_R = AnyCADPINVOKE.GL_TEXTURE_WRAP_R_get();
  public static readonly int GL_MAX_3D_TEXTURE_SIZE = AnyCADPINVOKE.GL_MAX_3D_TEXTURE_SIZE_get();
  /// <summary>
  /// Packed type for RGB10_A2 uploads: 10 bits each for three channels and 2 for alpha in one
  /// 32-bit value.
  /// </summary>
  public static readonly int GL_UNSIGNED_INT_2_10_10_10_REV = AnyCADPINVOKE.GL_UNSIGNED_INT_2_10_10_10_REV_get();
  /// <summary>
  /// Recommended vertex and index counts per ranged draw. Larger draws still work but may run
  /// slower.
  /// </summary>
  public static readonly int GL_MAX_ELEMENTS_VERTICES = AnyCADPINVOKE.GL_MAX_ELEMENTS_VERTICES_get();
  public static readonly int GL_MAX_ELEMENTS_INDICES = AnyCADPINVOKE.GL_MAX_ELEMENTS_INDICES_get();
  /// <summary>
  /// MIN_LOD and MAX_LOD clamp the computed level of detail, while BASE_LEVEL and MAX_LEVEL choose
  /// which stored levels count for completeness. Setting MAX_LEVEL to 0 makes a texture with only
  /// level 0 complete even under a mipmap filter.
  /// </summary>
  public static readonly int GL_TEXTURE_MIN_LOD = AnyCADPINVOKE.GL_TEXTURE_MIN_LOD_get();
  public static readonly int GL_TEXTURE_MAX_LOD = AnyCADPINVOKE.GL_TEXTURE_MAX_LOD_get();
  public static readonly int GL_TEXTURE_BASE_LEVEL = AnyCADPINVOKE.GL_TEXTURE_BASE_LEVEL_get();
  public static readonly int GL_TEXTURE_MAX_LEVEL = AnyCADPINVOKE.GL_TEXTURE_MAX_LEVEL_get();
  /// <summary>
  /// Blend equations that ignore the factors and keep the smaller or larger value per channel.
  /// Source 0.3 and destination 0.7 give 0.3 under MIN and 0.7 under MAX.
  /// </summary>
  public static readonly int GL_MIN = AnyCADPINVOKE.GL_MIN_get();
  public static readonly int GL_MAX = AnyCADPINVOKE.GL_MAX_get();
  /// <summary>
  /// A sized depth format with 24 bits. MAX_TEXTURE_LOD_BIAS bounds the bias added to the computed
  /// level of detail.
  /// </summary>
  public static readonly int GL_DEPTH_COMPONENT24 = AnyCADPINVOKE.GL_DEPTH_COMPONENT24_get();
  public static readonly int GL_MAX_TEXTURE_LOD_BIAS = AnyCADPINVOKE.GL_MAX_TEXTURE_LOD_BIAS_get();
  /// <summary>
  /// With COMPARE_MODE set to COMPARE_REF_TO_TEXTURE, sampling a depth texture compares the
  /// reference coordinate with the stored depth using COMPARE_FUNC. Each sample then yields 0 or 1,
  /// which shadow samplers filter.
  /// </summary>
  public static readonly int GL_TEXTURE_COMPARE_MODE = AnyCADPINVOKE.GL_TEXTURE_COMPARE_MODE_get();
  public static readonly int GL_TEXTURE_COMPARE_FUNC = AnyCADPINVOKE.GL_TEXTURE_COMPARE_FUNC_get();
  /// <summary>
  /// Query object state. Check QUERY_RESULT_AVAILABLE before reading QUERY_RESULT, because reading
  /// the result of an unfinished query blocks until the GPU completes it.
  /// </summary>
  public static readonly int GL_CURRENT_QUERY = AnyCADPINVOKE.GL_CURRENT_QUERY_get();
  public static readonly int GL_QUERY_RESULT = AnyCADPINVOKE.GL_QUERY_RESULT_get();
  public static readonly int GL_QUERY_RESULT_AVAILABLE = AnyCADPINVOKE.GL_QUERY_RESULT_AVAILABLE_get();
  /// <summary>
  /// BUFFER_MAPPED tells whether the bound buffer is mapped, and BUFFER_MAP_POINTER returns the
  /// mapping's address. A mapped buffer must be unmapped before GL itself uses it.
  /// </summary>
  public static readonly int GL_BUFFER_MAPPED = AnyCADPINVOKE.GL_BUFFER_MAPPED_get();
  public static readonly int GL_BUFFER_MAP_POINTER = AnyCADPINVOKE.GL_BUFFER_MAP_POINTER_get();
  /// <summary>
  /// READ and COPY variants extend the three usage hints. READ suits data GL writes and the
  /// application reads back; COPY suits data GL both writes and reads.
  /// </summary>
  public static readonly int GL_STREAM_READ = AnyCADPINVOKE.GL_STREAM_READ_get();
  public static readonly int GL_STREAM_COPY = AnyCADPINVOKE.GL_STREAM_COPY_get();
  public static readonly int GL_STATIC_READ = AnyCADPINVOKE.GL_STATIC_READ_get();
  public static readonly int GL_STATIC_COPY = AnyCADPINVOKE.GL_STATIC_COPY_get();
  public static readonly int GL_DYNAMIC_READ = AnyCADPINVOKE.GL_DYNAMIC_READ_get();
  public static readonly int GL_DYNAMIC_COPY = AnyCADPINVOKE.GL_DYNAMIC_COPY_get();
  /// <summary>
  /// Queries of which buffer each fragment output writes to. DRAW_BUFFERi reports output i, and
  /// only indexes below MAX_DRAW_BUFFERS are valid.
  /// </summary>
  public static readonly int GL_MAX_DRAW_BUFFERS = AnyCADPINVOKE.GL_MAX_DRAW_BUFFERS_get();
  public static readonly int GL_DRAW_BUFFER0 = AnyCADPINVOKE.GL_DRAW_BUFFER0_get();
  public static readonly int GL_DRAW_BUFFER1 = AnyCADPINVOKE.GL_DRAW_BUFFER1_get();
  public static readonly int GL_DRAW_BUFFER2 = AnyCADPINVOKE.GL_DRAW_BUFFER2_get();
  public static readonly int GL_DRAW_BUFFER3 = AnyCADPINVOKE.GL_DRAW_BUFFER3_get();
  public static readonly int GL_DRAW_BUFFER4 = AnyCADPINVOKE.GL_DRAW_BUFFER4_get();
  public static readonly int GL_DRAW_BUFFER5 = AnyCADPINVOKE.GL_DRAW_BUFFER5_get();
  public static readonly int GL_DRAW_BUFFER6 = AnyCADPINVOKE.GL_DRAW_BUFFER6_get();
  public static readonly int GL_DRAW_BUFFER7 = AnyCADPINVOKE.GL_DRAW_BUFFER7_get();
  public static readonly int GL_DRAW_BUFFER8 = AnyCADPINVOKE.GL_DRAW_BUFFER8_get();
  public static readonly int GL_DRAW_BUFFER9 = AnyCADPINVOKE.GL_DRAW_BUFFER9_get();
  public static readonly int GL_DRAW_BUFFER10 = AnyCADPINVOKE.GL_DRAW_BUFFER10_get();
  public static readonly int GL_DRAW_BUFFER11 = AnyCADPINVOKE.GL_DRAW_BUFFER11_get();
  public static readonly int GL_DRAW_BUFFER12 = AnyCADPINVOKE.GL_DRAW_BUFFER12_get();
  public static readonly int GL_DRAW_BUFFER13 = AnyCADPINVOKE.GL_DRAW_BUFFER13_get();
  public static readonly int GL_DRAW_BUFFER14 = AnyCADPINVOKE.GL_DRAW_BUFFER14_get();
  public static readonly int GL_DRAW_BUFFER15 = AnyCADPINVOKE.GL_DRAW_BUFFER15_get();
  /// <summary>
  /// Counted in single components, unlike the *_VECTORS limits, so 1024 components equal 256
  /// vectors.
  /// </summary>
  public static readonly int GL_MAX_FRAGMENT_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_FRAGMENT_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_VERTEX_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_VERTEX_UNIFORM_COMPONENTS_get();
  /// <summary>
  /// SAMPLER_2D_SHADOW pairs with a depth texture whose compare mode is on. Sampling that texture
  /// through a plain sampler while comparison is on gives undefined results.
  /// </summary>
  public static readonly int GL_SAMPLER_3D = AnyCADPINVOKE.GL_SAMPLER_3D_get();
  public static readonly int GL_SAMPLER_2D_SHADOW = AnyCADPINVOKE.GL_SAMPLER_2D_SHADOW_get();
  /// <summary>
  /// Quality hint for derivative functions in fragment shaders; accepts the three hint modes above.
  /// </summary>
  public static readonly int GL_FRAGMENT_SHADER_DERIVATIVE_HINT = AnyCADPINVOKE.GL_FRAGMENT_SHADER_DERIVATIVE_HINT_get();
  /// <summary>
  /// With a buffer bound to PIXEL_UNPACK_BUFFER, the data argument of an upload is a byte offset
  /// into that buffer instead of a host pointer. PIXEL_PACK_BUFFER does the same for reads, so both
  /// must be unbound before passing host arrays.
  /// </summary>
  public static readonly int GL_PIXEL_PACK_BUFFER = AnyCADPINVOKE.GL_PIXEL_PACK_BUFFER_get();
  public static readonly int GL_PIXEL_UNPACK_BUFFER = AnyCADPINVOKE.GL_PIXEL_UNPACK_BUFFER_get();
  public static readonly int GL_PIXEL_PACK_BUFFER_BINDING = AnyCADPINVOKE.GL_PIXEL_PACK_BUFFER_BINDING_get();
  public static readonly int GL_PIXEL_UNPACK_BUFFER_BINDING = AnyCADPINVOKE.GL_PIXEL_UNPACK_BUFFER_BINDING_get();
  /// <summary>
  /// MATcxr names c columns of r rows. MAT2x3 has 2 columns of 3 and holds 6 floats, while MAT3x2
  /// also holds 6 but laid out as 3 columns of 2.
  /// </summary>
  public static readonly int GL_FLOAT_MAT2x3 = AnyCADPINVOKE.GL_FLOAT_MAT2x3_get();
  public static readonly int GL_FLOAT_MAT2x4 = AnyCADPINVOKE.GL_FLOAT_MAT2x4_get();
  public static readonly int GL_FLOAT_MAT3x2 = AnyCADPINVOKE.GL_FLOAT_MAT3x2_get();
  public static readonly int GL_FLOAT_MAT3x4 = AnyCADPINVOKE.GL_FLOAT_MAT3x4_get();
  public static readonly int GL_FLOAT_MAT4x2 = AnyCADPINVOKE.GL_FLOAT_MAT4x2_get();
  public static readonly int GL_FLOAT_MAT4x3 = AnyCADPINVOKE.GL_FLOAT_MAT4x3_get();
  /// <summary>
  /// sRGB formats store color gamma-encoded and decode it to linear when sampled; alpha is stored
  /// linear.
  /// </summary>
  public static readonly int GL_SRGB = AnyCADPINVOKE.GL_SRGB_get();
  public static readonly int GL_SRGB8 = AnyCADPINVOKE.GL_SRGB8_get();
  public static readonly int GL_SRGB8_ALPHA8 = AnyCADPINVOKE.GL_SRGB8_ALPHA8_get();
  /// <summary>
  /// The compare mode value that turns depth comparison on, used with the TEXTURE_COMPARE_MODE
  /// parameter above.
  /// </summary>
  public static readonly int GL_COMPARE_REF_TO_TEXTURE = AnyCADPINVOKE.GL_COMPARE_REF_TO_TEXTURE_get();
  /// <summary>
  /// Integer version numbers, so callers need not parse the VERSION string. NUM_EXTENSIONS gives
  /// how many names the indexed string query holds, with valid indexes 0 to count minus 1.
  /// </summary>
  public static readonly int GL_MAJOR_VERSION = AnyCADPINVOKE.GL_MAJOR_VERSION_get();
  public static readonly int GL_MINOR_VERSION = AnyCADPINVOKE.GL_MINOR_VERSION_get();
  public static readonly int GL_NUM_EXTENSIONS = AnyCADPINVOKE.GL_NUM_EXTENSIONS_get();
  /// <summary>
  /// Float internal formats. 32F stores 4 bytes per channel and 16F 2, so an RGBA32F texel takes 16
  /// bytes and an RGBA16F texel 8.
  /// </summary>
  public static readonly int GL_RGBA32F = AnyCADPINVOKE.GL_RGBA32F_get();
  public static readonly int GL_RGB32F = AnyCADPINVOKE.GL_RGB32F_get();
  public static readonly int GL_RGBA16F = AnyCADPINVOKE.GL_RGBA16F_get();
  public static readonly int GL_RGB16F = AnyCADPINVOKE.GL_RGB16F_get();
  /// <summary>
  /// Reports whether an attribute was set up with the integer pointer call, which keeps values as
  /// integers instead of converting them to float.
  /// </summary>
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_INTEGER = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_INTEGER_get();
  /// <summary>
  /// MAX_ARRAY_TEXTURE_LAYERS bounds the layer count of array textures. The texel offset pair
  /// bounds the constant offsets a shader may pass to offset lookups.
  /// </summary>
  public static readonly int GL_MAX_ARRAY_TEXTURE_LAYERS = AnyCADPINVOKE.GL_MAX_ARRAY_TEXTURE_LAYERS_get();
  public static readonly int GL_MIN_PROGRAM_TEXEL_OFFSET = AnyCADPINVOKE.GL_MIN_PROGRAM_TEXEL_OFFSET_get();
  public static readonly int GL_MAX_PROGRAM_TEXEL_OFFSET = AnyCADPINVOKE.GL_MAX_PROGRAM_TEXEL_OFFSET_get();
  /// <summary>
  /// Counted in single components, so 60 components equal 15 four-component varyings.
  /// </summary>
  public static readonly int GL_MAX_VARYING_COMPONENTS = AnyCADPINVOKE.GL_MAX_VARYING_COMPONENTS_get();
  /// <summary>
  /// Target and binding query for 2D array textures, which hold equally sized 2D layers addressed
  /// by an integer third coordinate.
  /// </summary>
  public static readonly int GL_TEXTURE_2D_ARRAY = AnyCADPINVOKE.GL_TEXTURE_2D_ARRAY_get();
  public static readonly int GL_TEXTURE_BINDING_2D_ARRAY = AnyCADPINVOKE.GL_TEXTURE_BINDING_2D_ARRAY_get();
  /// <summary>
  /// R11F_G11F_B10F packs three unsigned floats with no sign bit into 32 bits, and RGB9_E5 packs
  /// three 9-bit mantissas sharing a 5-bit exponent. Each pairs with the REV type after it for
  /// uploads. Neither can store negative values.
  /// </summary>
  public static readonly int GL_R11F_G11F_B10F = AnyCADPINVOKE.GL_R11F_G11F_B10F_get();
  public static readonly int GL_UNSIGNED_INT_10F_11F_11F_REV = AnyCADPINVOKE.GL_UNSIGNED_INT_10F_11F_11F_REV_get();
  public static readonly int GL_RGB9_E5 = AnyCADPINVOKE.GL_RGB9_E5_get();
  public static readonly int GL_UNSIGNED_INT_5_9_9_9_REV = AnyCADPINVOKE.GL_UNSIGNED_INT_5_9_9_9_REV_get();
  /// <summary>
  /// Transform feedback captures vertex outputs into buffers. INTERLEAVED_ATTRIBS writes all
  /// captured varyings into one buffer, vertex after vertex. SEPARATE_ATTRIBS sends each to its own
  /// binding, up to MAX_TRANSFORM_FEEDBACK_SEPARATE_ATTRIBS. The varying list takes effect at link,
  /// so set it before linking.
  /// </summary>
  public static readonly int GL_TRANSFORM_FEEDBACK_VARYING_MAX_LENGTH = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_VARYING_MAX_LENGTH_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_BUFFER_MODE = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_BUFFER_MODE_get();
  public static readonly int GL_MAX_TRANSFORM_FEEDBACK_SEPARATE_COMPONENTS = AnyCADPINVOKE.GL_MAX_TRANSFORM_FEEDBACK_SEPARATE_COMPONENTS_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_VARYINGS = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_VARYINGS_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_BUFFER_START = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_BUFFER_START_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_BUFFER_SIZE = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_BUFFER_SIZE_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_PRIMITIVES_WRITTEN = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_PRIMITIVES_WRITTEN_get();
  /// <summary>
  /// When enabled, primitives are dropped after transform feedback and nothing reaches the fragment
  /// stage. Disable it before normal drawing, or nothing appears on screen.
  /// </summary>
  public static readonly int GL_RASTERIZER_DISCARD = AnyCADPINVOKE.GL_RASTERIZER_DISCARD_get();
  public static readonly int GL_MAX_TRANSFORM_FEEDBACK_INTERLEAVED_COMPONENTS = AnyCADPINVOKE.GL_MAX_TRANSFORM_FEEDBACK_INTERLEAVED_COMPONENTS_get();
  public static readonly int GL_MAX_TRANSFORM_FEEDBACK_SEPARATE_ATTRIBS = AnyCADPINVOKE.GL_MAX_TRANSFORM_FEEDBACK_SEPARATE_ATTRIBS_get();
  public static readonly int GL_INTERLEAVED_ATTRIBS = AnyCADPINVOKE.GL_INTERLEAVED_ATTRIBS_get();
  public static readonly int GL_SEPARATE_ATTRIBS = AnyCADPINVOKE.GL_SEPARATE_ATTRIBS_get();
  /// <summary>
  /// Bind target for capture buffers. The indexed binding query with START and SIZE above reads the
  /// range bound at each index.
  /// </summary>
  public static readonly int GL_TRANSFORM_FEEDBACK_BUFFER = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_BUFFER_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_BUFFER_BINDING = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_BUFFER_BINDING_get();
  /// <summary>
  /// Integer internal formats keep raw integers instead of normalizing them to 0..1. Uploads must
  /// use an *_INTEGER format, shaders read them through an integer sampler, and they cannot be
  /// filtered, so min and mag filters must be NEAREST.
  /// </summary>
  public static readonly int GL_RGBA32UI = AnyCADPINVOKE.GL_RGBA32UI_get();
  public static readonly int GL_RGB32UI = AnyCADPINVOKE.GL_RGB32UI_get();
  public static readonly int GL_RGBA16UI = AnyCADPINVOKE.GL_RGBA16UI_get();
  public static readonly int GL_RGB16UI = AnyCADPINVOKE.GL_RGB16UI_get();
  public static readonly int GL_RGBA8UI = AnyCADPINVOKE.GL_RGBA8UI_get();
  public static readonly int GL_RGB8UI = AnyCADPINVOKE.GL_RGB8UI_get();
  public static readonly int GL_RGBA32I = AnyCADPINVOKE.GL_RGBA32I_get();
  public static readonly int GL_RGB32I = AnyCADPINVOKE.GL_RGB32I_get();
  public static readonly int GL_RGBA16I = AnyCADPINVOKE.GL_RGBA16I_get();
  public static readonly int GL_RGB16I = AnyCADPINVOKE.GL_RGB16I_get();
  public static readonly int GL_RGBA8I = AnyCADPINVOKE.GL_RGBA8I_get();
  public static readonly int GL_RGB8I = AnyCADPINVOKE.GL_RGB8I_get();
  /// <summary>
  /// Transfer formats for integer textures. Pairing an integer internal format with plain RED, RGB
  /// or RGBA is an error.
  /// </summary>
  public static readonly int GL_RED_INTEGER = AnyCADPINVOKE.GL_RED_INTEGER_get();
  public static readonly int GL_RGB_INTEGER = AnyCADPINVOKE.GL_RGB_INTEGER_get();
  public static readonly int GL_RGBA_INTEGER = AnyCADPINVOKE.GL_RGBA_INTEGER_get();
  /// <summary>
  /// Array and cube variants of shadow samplers. Each needs a depth texture of the matching target
  /// with compare mode on.
  /// </summary>
  public static readonly int GL_SAMPLER_2D_ARRAY = AnyCADPINVOKE.GL_SAMPLER_2D_ARRAY_get();
  public static readonly int GL_SAMPLER_2D_ARRAY_SHADOW = AnyCADPINVOKE.GL_SAMPLER_2D_ARRAY_SHADOW_get();
  public static readonly int GL_SAMPLER_CUBE_SHADOW = AnyCADPINVOKE.GL_SAMPLER_CUBE_SHADOW_get();
  /// <summary>
  /// Unsigned integer vector types, set with the unsigned uniform calls.
  /// </summary>
  public static readonly int GL_UNSIGNED_INT_VEC2 = AnyCADPINVOKE.GL_UNSIGNED_INT_VEC2_get();
  public static readonly int GL_UNSIGNED_INT_VEC3 = AnyCADPINVOKE.GL_UNSIGNED_INT_VEC3_get();
  public static readonly int GL_UNSIGNED_INT_VEC4 = AnyCADPINVOKE.GL_UNSIGNED_INT_VEC4_get();
  /// <summary>
  /// Integer samplers must match the texture's signedness: an isampler reads signed formats and a
  /// usampler unsigned ones. Sampling an RGBA8UI texture through a float sampler gives undefined
  /// results.
  /// </summary>
  public static readonly int GL_INT_SAMPLER_2D = AnyCADPINVOKE.GL_INT_SAMPLER_2D_get();
  public static readonly int GL_INT_SAMPLER_3D = AnyCADPINVOKE.GL_INT_SAMPLER_3D_get();
  public static readonly int GL_INT_SAMPLER_CUBE = AnyCADPINVOKE.GL_INT_SAMPLER_CUBE_get();
  public static readonly int GL_INT_SAMPLER_2D_ARRAY = AnyCADPINVOKE.GL_INT_SAMPLER_2D_ARRAY_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_2D = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_2D_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_3D = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_3D_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_CUBE = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_CUBE_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_2D_ARRAY = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_2D_ARRAY_get();
  /// <summary>
  /// Read back the access flags, length and offset given when the bound buffer was mapped by range.
  /// </summary>
  public static readonly int GL_BUFFER_ACCESS_FLAGS = AnyCADPINVOKE.GL_BUFFER_ACCESS_FLAGS_get();
  public static readonly int GL_BUFFER_MAP_LENGTH = AnyCADPINVOKE.GL_BUFFER_MAP_LENGTH_get();
  public static readonly int GL_BUFFER_MAP_OFFSET = AnyCADPINVOKE.GL_BUFFER_MAP_OFFSET_get();
  /// <summary>
  /// DEPTH32F_STENCIL8 and DEPTH24_STENCIL8 combine depth and stencil in one attachment, attached
  /// at DEPTH_STENCIL_ATTACHMENT. Their uploads use the FLOAT_32_UNSIGNED_INT_24_8_REV and
  /// UNSIGNED_INT_24_8 types respectively.
  /// </summary>
  public static readonly int GL_DEPTH_COMPONENT32F = AnyCADPINVOKE.GL_DEPTH_COMPONENT32F_get();
  public static readonly int GL_DEPTH32F_STENCIL8 = AnyCADPINVOKE.GL_DEPTH32F_STENCIL8_get();
  public static readonly int GL_FLOAT_32_UNSIGNED_INT_24_8_REV = AnyCADPINVOKE.GL_FLOAT_32_UNSIGNED_INT_24_8_REV_get();
  /// <summary>
  /// Per-attachment queries. COLOR_ENCODING tells linear from sRGB, and COMPONENT_TYPE returns
  /// values such as UNSIGNED_NORMALIZED or FLOAT; the SIZE entries give bits per channel.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_COLOR_ENCODING = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_COLOR_ENCODING_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_COMPONENT_TYPE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_COMPONENT_TYPE_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_RED_SIZE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_RED_SIZE_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_GREEN_SIZE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_GREEN_SIZE_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_BLUE_SIZE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_BLUE_SIZE_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_ALPHA_SIZE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_ALPHA_SIZE_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_DEPTH_SIZE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_DEPTH_SIZE_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_STENCIL_SIZE = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_STENCIL_SIZE_get();
  /// <summary>
  /// FRAMEBUFFER_DEFAULT is the object type reported for attachments of the window framebuffer.
  /// FRAMEBUFFER_UNDEFINED is the status when the default framebuffer is bound but no window
  /// surface exists.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_DEFAULT = AnyCADPINVOKE.GL_FRAMEBUFFER_DEFAULT_get();
  public static readonly int GL_FRAMEBUFFER_UNDEFINED = AnyCADPINVOKE.GL_FRAMEBUFFER_UNDEFINED_get();
  /// <summary>
  /// One attachment point that receives both depth and stencil. It works only with combined formats
  /// such as DEPTH24_STENCIL8.
  /// </summary>
  public static readonly int GL_DEPTH_STENCIL_ATTACHMENT = AnyCADPINVOKE.GL_DEPTH_STENCIL_ATTACHMENT_get();
  public static readonly int GL_DEPTH_STENCIL = AnyCADPINVOKE.GL_DEPTH_STENCIL_get();
  public static readonly int GL_UNSIGNED_INT_24_8 = AnyCADPINVOKE.GL_UNSIGNED_INT_24_8_get();
  public static readonly int GL_DEPTH24_STENCIL8 = AnyCADPINVOKE.GL_DEPTH24_STENCIL8_get();
  /// <summary>
  /// The component type reported for fixed-point channels that read as 0..1, such as RGBA8.
  /// </summary>
  public static readonly int GL_UNSIGNED_NORMALIZED = AnyCADPINVOKE.GL_UNSIGNED_NORMALIZED_get();
  /// <summary>
  /// Separate read and draw bindings let a blit copy from one framebuffer to another. Binding
  /// FRAMEBUFFER sets both at once, so a draw binding query afterwards returns the same object as
  /// the read one.
  /// </summary>
  public static readonly int GL_DRAW_FRAMEBUFFER_BINDING = AnyCADPINVOKE.GL_DRAW_FRAMEBUFFER_BINDING_get();
  public static readonly int GL_READ_FRAMEBUFFER = AnyCADPINVOKE.GL_READ_FRAMEBUFFER_get();
  public static readonly int GL_DRAW_FRAMEBUFFER = AnyCADPINVOKE.GL_DRAW_FRAMEBUFFER_get();
  public static readonly int GL_READ_FRAMEBUFFER_BINDING = AnyCADPINVOKE.GL_READ_FRAMEBUFFER_BINDING_get();
  /// <summary>
  /// Sample count of the bound renderbuffer, 0 when it was allocated without multisampling.
  /// </summary>
  public static readonly int GL_RENDERBUFFER_SAMPLES = AnyCADPINVOKE.GL_RENDERBUFFER_SAMPLES_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LAYER = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_TEXTURE_LAYER_get();
  /// <summary>
  /// GL defines COLOR_ATTACHMENTi as COLOR_ATTACHMENT0 + i, so attachment 4 is COLOR_ATTACHMENT0 +
  /// 4, given standard getter values. Names exist up to 31, but indexes at or above
  /// MAX_COLOR_ATTACHMENTS are rejected.
  /// </summary>
  public static readonly int GL_MAX_COLOR_ATTACHMENTS = AnyCADPINVOKE.GL_MAX_COLOR_ATTACHMENTS_get();
  public static readonly int GL_COLOR_ATTACHMENT1 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT1_get();
  public static readonly int GL_COLOR_ATTACHMENT2 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT2_get();
  public static readonly int GL_COLOR_ATTACHMENT3 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT3_get();
  public static readonly int GL_COLOR_ATTACHMENT4 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT4_get();
  public static readonly int GL_COLOR_ATTACHMENT5 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT5_get();
  public static readonly int GL_COLOR_ATTACHMENT6 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT6_get();
  public static readonly int GL_COLOR_ATTACHMENT7 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT7_get();
  public static readonly int GL_COLOR_ATTACHMENT8 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT8_get();
  public static readonly int GL_COLOR_ATTACHMENT9 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT9_get();
  public static readonly int GL_COLOR_ATTACHMENT10 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT10_get();
  public static readonly int GL_COLOR_ATTACHMENT11 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT11_get();
  public static readonly int GL_COLOR_ATTACHMENT12 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT12_get();
  public static readonly int GL_COLOR_ATTACHMENT13 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT13_get();
  public static readonly int GL_COLOR_ATTACHMENT14 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT14_get();
  public static readonly int GL_COLOR_ATTACHMENT15 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT15_get();
  public static readonly int GL_COLOR_ATTACHMENT16 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT16_get();
  public static readonly int GL_COLOR_ATTACHMENT17 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT17_get();
  public static readonly int GL_COLOR_ATTACHMENT18 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT18_get();
  public static readonly int GL_COLOR_ATTACHMENT19 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT19_get();
  public static readonly int GL_COLOR_ATTACHMENT20 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT20_get();
  public static readonly int GL_COLOR_ATTACHMENT21 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT21_get();
  public static readonly int GL_COLOR_ATTACHMENT22 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT22_get();
  public static readonly int GL_COLOR_ATTACHMENT23 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT23_get();
  public static readonly int GL_COLOR_ATTACHMENT24 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT24_get();
  public static readonly int GL_COLOR_ATTACHMENT25 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT25_get();
  public static readonly int GL_COLOR_ATTACHMENT26 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT26_get();
  public static readonly int GL_COLOR_ATTACHMENT27 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT27_get();
  public static readonly int GL_COLOR_ATTACHMENT28 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT28_get();
  public static readonly int GL_COLOR_ATTACHMENT29 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT29_get();
  public static readonly int GL_COLOR_ATTACHMENT30 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT30_get();
  public static readonly int GL_COLOR_ATTACHMENT31 = AnyCADPINVOKE.GL_COLOR_ATTACHMENT31_get();
  /// <summary>
  /// Status reported when attachments differ in sample count. MAX_SAMPLES bounds the sample count
  /// any renderbuffer may request.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_INCOMPLETE_MULTISAMPLE = AnyCADPINVOKE.GL_FRAMEBUFFER_INCOMPLETE_MULTISAMPLE_get();
  public static readonly int GL_MAX_SAMPLES = AnyCADPINVOKE.GL_MAX_SAMPLES_get();
  /// <summary>
  /// Two-byte float component type, so a three-component HALF_FLOAT vertex attribute occupies 6
  /// bytes.
  /// </summary>
  public static readonly int GL_HALF_FLOAT = AnyCADPINVOKE.GL_HALF_FLOAT_get();
  /// <summary>
  /// Access flags for range mapping, combined with OR. READ and WRITE pick the direction.
  /// INVALIDATE_RANGE discards the mapped bytes and INVALIDATE_BUFFER the whole buffer, so neither
  /// may accompany READ. FLUSH_EXPLICIT requires WRITE and makes the caller flush each written
  /// subrange. UNSYNCHRONIZED skips waiting for pending GPU use, leaving ordering to the caller.
  /// </summary>
  public static readonly int GL_MAP_READ_BIT = AnyCADPINVOKE.GL_MAP_READ_BIT_get();
  public static readonly int GL_MAP_WRITE_BIT = AnyCADPINVOKE.GL_MAP_WRITE_BIT_get();
  public static readonly int GL_MAP_INVALIDATE_RANGE_BIT = AnyCADPINVOKE.GL_MAP_INVALIDATE_RANGE_BIT_get();
  public static readonly int GL_MAP_INVALIDATE_BUFFER_BIT = AnyCADPINVOKE.GL_MAP_INVALIDATE_BUFFER_BIT_get();
  public static readonly int GL_MAP_FLUSH_EXPLICIT_BIT = AnyCADPINVOKE.GL_MAP_FLUSH_EXPLICIT_BIT_get();
  public static readonly int GL_MAP_UNSYNCHRONIZED_BIT = AnyCADPINVOKE.GL_MAP_UNSYNCHRONIZED_BIT_get();
  /// <summary>
  /// Two-channel formats. RG8 takes 2 bytes per texel and RG32F 8, and RG_INTEGER is the transfer
  /// format for the integer RG variants.
  /// </summary>
  public static readonly int GL_RG = AnyCADPINVOKE.GL_RG_get();
  public static readonly int GL_RG_INTEGER = AnyCADPINVOKE.GL_RG_INTEGER_get();
  public static readonly int GL_R8 = AnyCADPINVOKE.GL_R8_get();
  public static readonly int GL_RG8 = AnyCADPINVOKE.GL_RG8_get();
  public static readonly int GL_R16F = AnyCADPINVOKE.GL_R16F_get();
  public static readonly int GL_R32F = AnyCADPINVOKE.GL_R32F_get();
  public static readonly int GL_RG16F = AnyCADPINVOKE.GL_RG16F_get();
  public static readonly int GL_RG32F = AnyCADPINVOKE.GL_RG32F_get();
  /// <summary>
  /// Single- and dual-channel integer formats. Like the wider ones above, they need NEAREST
  /// filtering and an integer sampler.
  /// </summary>
  public static readonly int GL_R8I = AnyCADPINVOKE.GL_R8I_get();
  public static readonly int GL_R8UI = AnyCADPINVOKE.GL_R8UI_get();
  public static readonly int GL_R16I = AnyCADPINVOKE.GL_R16I_get();
  public static readonly int GL_R16UI = AnyCADPINVOKE.GL_R16UI_get();
  public static readonly int GL_R32I = AnyCADPINVOKE.GL_R32I_get();
  public static readonly int GL_R32UI = AnyCADPINVOKE.GL_R32UI_get();
  public static readonly int GL_RG8I = AnyCADPINVOKE.GL_RG8I_get();
  public static readonly int GL_RG8UI = AnyCADPINVOKE.GL_RG8UI_get();
  public static readonly int GL_RG16I = AnyCADPINVOKE.GL_RG16I_get();
  public static readonly int GL_RG16UI = AnyCADPINVOKE.GL_RG16UI_get();
  public static readonly int GL_RG32I = AnyCADPINVOKE.GL_RG32I_get();
  public static readonly int GL_RG32UI = AnyCADPINVOKE.GL_RG32UI_get();
  /// <summary>
  /// Reads back the bound vertex array object, whose state includes attribute setup and the element
  /// buffer binding.
  /// </summary>
  public static readonly int GL_VERTEX_ARRAY_BINDING = AnyCADPINVOKE.GL_VERTEX_ARRAY_BINDING_get();
  /// <summary>
  /// Signed normalized formats map stored integers to -1..1. An 8-bit value of 127 reads as 1.0,
  /// and both -127 and -128 read as -1.0.
  /// </summary>
  public static readonly int GL_R8_SNORM = AnyCADPINVOKE.GL_R8_SNORM_get();
  public static readonly int GL_RG8_SNORM = AnyCADPINVOKE.GL_RG8_SNORM_get();
  public static readonly int GL_RGB8_SNORM = AnyCADPINVOKE.GL_RGB8_SNORM_get();
  public static readonly int GL_RGBA8_SNORM = AnyCADPINVOKE.GL_RGBA8_SNORM_get();
  public static readonly int GL_SIGNED_NORMALIZED = AnyCADPINVOKE.GL_SIGNED_NORMALIZED_get();
  /// <summary>
  /// When enabled, an index equal to the largest value of the index type ends the current strip and
  /// starts a new one. That index is 65535 for UNSIGNED_SHORT and 255 for UNSIGNED_BYTE.
  /// </summary>
  public static readonly int GL_PRIMITIVE_RESTART_FIXED_INDEX = AnyCADPINVOKE.GL_PRIMITIVE_RESTART_FIXED_INDEX_get();
  /// <summary>
  /// Neutral targets for buffer-to-buffer copies, so a copy does not disturb the array or element
  /// bindings that drawing depends on.
  /// </summary>
  public static readonly int GL_COPY_READ_BUFFER = AnyCADPINVOKE.GL_COPY_READ_BUFFER_get();
  public static readonly int GL_COPY_WRITE_BUFFER = AnyCADPINVOKE.GL_COPY_WRITE_BUFFER_get();
  public static readonly int GL_COPY_READ_BUFFER_BINDING = AnyCADPINVOKE.GL_COPY_READ_BUFFER_BINDING_get();
  public static readonly int GL_COPY_WRITE_BUFFER_BINDING = AnyCADPINVOKE.GL_COPY_WRITE_BUFFER_BINDING_get();
  /// <summary>
  /// A uniform block in a program is tied to a binding point through UNIFORM_BLOCK_BINDING, and a
  /// buffer range is bound to the same point. Both sides must use the same index, or the block
  /// reads a different buffer.
  /// </summary>
  public static readonly int GL_UNIFORM_BUFFER = AnyCADPINVOKE.GL_UNIFORM_BUFFER_get();
  public static readonly int GL_UNIFORM_BUFFER_BINDING = AnyCADPINVOKE.GL_UNIFORM_BUFFER_BINDING_get();
  public static readonly int GL_UNIFORM_BUFFER_START = AnyCADPINVOKE.GL_UNIFORM_BUFFER_START_get();
  public static readonly int GL_UNIFORM_BUFFER_SIZE = AnyCADPINVOKE.GL_UNIFORM_BUFFER_SIZE_get();
  /// <summary>
  /// Per-stage and combined block limits. MAX_UNIFORM_BUFFER_BINDINGS bounds the binding point
  /// indexes, and MAX_UNIFORM_BLOCK_SIZE caps the bytes one block may read.
  /// </summary>
  public static readonly int GL_MAX_VERTEX_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_MAX_VERTEX_UNIFORM_BLOCKS_get();
  public static readonly int GL_MAX_FRAGMENT_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_MAX_FRAGMENT_UNIFORM_BLOCKS_get();
  public static readonly int GL_MAX_COMBINED_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_MAX_COMBINED_UNIFORM_BLOCKS_get();
  public static readonly int GL_MAX_UNIFORM_BUFFER_BINDINGS = AnyCADPINVOKE.GL_MAX_UNIFORM_BUFFER_BINDINGS_get();
  public static readonly int GL_MAX_UNIFORM_BLOCK_SIZE = AnyCADPINVOKE.GL_MAX_UNIFORM_BLOCK_SIZE_get();
  public static readonly int GL_MAX_COMBINED_VERTEX_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_COMBINED_VERTEX_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_COMBINED_FRAGMENT_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_COMBINED_FRAGMENT_UNIFORM_COMPONENTS_get();
  /// <summary>
  /// A bound range must start at a multiple of this alignment. With an alignment of 256, an offset
  /// of 300 is rejected and 512 is accepted.
  /// </summary>
  public static readonly int GL_UNIFORM_BUFFER_OFFSET_ALIGNMENT = AnyCADPINVOKE.GL_UNIFORM_BUFFER_OFFSET_ALIGNMENT_get();
  /// <summary>
  /// Block count and longest block name length, including the terminating null, for the
  /// active-block enumeration queries.
  /// </summary>
  public static readonly int GL_ACTIVE_UNIFORM_BLOCK_MAX_NAME_LENGTH = AnyCADPINVOKE.GL_ACTIVE_UNIFORM_BLOCK_MAX_NAME_LENGTH_get();
  public static readonly int GL_ACTIVE_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_ACTIVE_UNIFORM_BLOCKS_get();
  /// <summary>
  /// Per-uniform properties from the active uniform query. OFFSET, ARRAY_STRIDE and MATRIX_STRIDE
  /// give the byte layout inside a block. Under std140, a vec3 element still occupies 16 bytes, so
  /// an array of 4 vec3 spans 64 bytes.
  /// </summary>
  public static readonly int GL_UNIFORM_TYPE = AnyCADPINVOKE.GL_UNIFORM_TYPE_get();
  public static readonly int GL_UNIFORM_SIZE = AnyCADPINVOKE.GL_UNIFORM_SIZE_get();
  public static readonly int GL_UNIFORM_NAME_LENGTH = AnyCADPINVOKE.GL_UNIFORM_NAME_LENGTH_get();
  public static readonly int GL_UNIFORM_BLOCK_INDEX = AnyCADPINVOKE.GL_UNIFORM_BLOCK_INDEX_get();
  public static readonly int GL_UNIFORM_OFFSET = AnyCADPINVOKE.GL_UNIFORM_OFFSET_get();
  public static readonly int GL_UNIFORM_ARRAY_STRIDE = AnyCADPINVOKE.GL_UNIFORM_ARRAY_STRIDE_get();
  public static readonly int GL_UNIFORM_MATRIX_STRIDE = AnyCADPINVOKE.GL_UNIFORM_MATRIX_STRIDE_get();
  public static readonly int GL_UNIFORM_IS_ROW_MAJOR = AnyCADPINVOKE.GL_UNIFORM_IS_ROW_MAJOR_get();
  /// <summary>
  /// Per-block properties. DATA_SIZE is the byte count the bound buffer range must cover, and the
  /// REFERENCED_BY entries tell which stages read the block.
  /// </summary>
  public static readonly int GL_UNIFORM_BLOCK_BINDING = AnyCADPINVOKE.GL_UNIFORM_BLOCK_BINDING_get();
  public static readonly int GL_UNIFORM_BLOCK_DATA_SIZE = AnyCADPINVOKE.GL_UNIFORM_BLOCK_DATA_SIZE_get();
  public static readonly int GL_UNIFORM_BLOCK_NAME_LENGTH = AnyCADPINVOKE.GL_UNIFORM_BLOCK_NAME_LENGTH_get();
  public static readonly int GL_UNIFORM_BLOCK_ACTIVE_UNIFORMS = AnyCADPINVOKE.GL_UNIFORM_BLOCK_ACTIVE_UNIFORMS_get();
  public static readonly int GL_UNIFORM_BLOCK_ACTIVE_UNIFORM_INDICES = AnyCADPINVOKE.GL_UNIFORM_BLOCK_ACTIVE_UNIFORM_INDICES_get();
  public static readonly int GL_UNIFORM_BLOCK_REFERENCED_BY_VERTEX_SHADER = AnyCADPINVOKE.GL_UNIFORM_BLOCK_REFERENCED_BY_VERTEX_SHADER_get();
  public static readonly int GL_UNIFORM_BLOCK_REFERENCED_BY_FRAGMENT_SHADER = AnyCADPINVOKE.GL_UNIFORM_BLOCK_REFERENCED_BY_FRAGMENT_SHADER_get();
  /// <summary>
  /// Returned by the block index query when the name is not an active block. The field is an int,
  /// while GL's index type is unsigned, so convert the query result and this field the same way
  /// before comparing them.
  /// </summary>
  public static readonly int GL_INVALID_INDEX = AnyCADPINVOKE.GL_INVALID_INDEX_get();
  /// <summary>
  /// Counted in components, so a vertex output budget of 64 equals 16 four-component outputs.
  /// </summary>
  public static readonly int GL_MAX_VERTEX_OUTPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_VERTEX_OUTPUT_COMPONENTS_get();
  public static readonly int GL_MAX_FRAGMENT_INPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_FRAGMENT_INPUT_COMPONENTS_get();
  /// <summary>
  /// Fence sync objects. A fence created with SYNC_GPU_COMMANDS_COMPLETE becomes signaled once all
  /// earlier commands finish. A client wait returns ALREADY_SIGNALED, CONDITION_SATISFIED,
  /// TIMEOUT_EXPIRED or WAIT_FAILED. Pass SYNC_FLUSH_COMMANDS_BIT so the fence is flushed first; a
  /// wait on an unflushed fence may never end.
  /// </summary>
  public static readonly int GL_MAX_SERVER_WAIT_TIMEOUT = AnyCADPINVOKE.GL_MAX_SERVER_WAIT_TIMEOUT_get();
  public static readonly int GL_OBJECT_TYPE = AnyCADPINVOKE.GL_OBJECT_TYPE_get();
  public static readonly int GL_SYNC_CONDITION = AnyCADPINVOKE.GL_SYNC_CONDITION_get();
  public static readonly int GL_SYNC_STATUS = AnyCADPINVOKE.GL_SYNC_STATUS_get();
  public static readonly int GL_SYNC_FLAGS = AnyCADPINVOKE.GL_SYNC_FLAGS_get();
  public static readonly int GL_SYNC_FENCE = AnyCADPINVOKE.GL_SYNC_FENCE_get();
  public static readonly int GL_SYNC_GPU_COMMANDS_COMPLETE = AnyCADPINVOKE.GL_SYNC_GPU_COMMANDS_COMPLETE_get();
  public static readonly int GL_UNSIGNALED = AnyCADPINVOKE.GL_UNSIGNALED_get();
  public static readonly int GL_SIGNALED = AnyCADPINVOKE.GL_SIGNALED_get();
  public static readonly int GL_ALREADY_SIGNALED = AnyCADPINVOKE.GL_ALREADY_SIGNALED_get();
  public static readonly int GL_TIMEOUT_EXPIRED = AnyCADPINVOKE.GL_TIMEOUT_EXPIRED_get();
  public static readonly int GL_CONDITION_SATISFIED = AnyCADPINVOKE.GL_CONDITION_SATISFIED_get();
  public static readonly int GL_WAIT_FAILED = AnyCADPINVOKE.GL_WAIT_FAILED_get();
  public static readonly int GL_SYNC_FLUSH_COMMANDS_BIT = AnyCADPINVOKE.GL_SYNC_FLUSH_COMMANDS_BIT_get();
  /// <summary>
  /// The timeout value accepted by the server-side wait, which blocks the GPU queue, not the
  /// calling thread.
  /// </summary>
  public static readonly int GL_TIMEOUT_IGNORED = AnyCADPINVOKE.GL_TIMEOUT_IGNORED_get();
  /// <summary>
  /// With divisor 0, an attribute advances per vertex. With divisor 2, it advances once every 2
  /// instances, so instances 0 and 1 share element 0 and instances 2 and 3 use element 1.
  /// </summary>
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_DIVISOR = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_DIVISOR_get();
  /// <summary>
  /// Occlusion query kinds that return a boolean, true when any sample passed. The CONSERVATIVE
  /// form may report true in cases where none did.
  /// </summary>
  public static readonly int GL_ANY_SAMPLES_PASSED = AnyCADPINVOKE.GL_ANY_SAMPLES_PASSED_get();
  public static readonly int GL_ANY_SAMPLES_PASSED_CONSERVATIVE = AnyCADPINVOKE.GL_ANY_SAMPLES_PASSED_CONSERVATIVE_get();
  /// <summary>
  /// Reads back the sampler object bound on the active unit. While one is bound, its parameters
  /// override the texture's own sampling parameters.
  /// </summary>
  public static readonly int GL_SAMPLER_BINDING = AnyCADPINVOKE.GL_SAMPLER_BINDING_get();
  /// <summary>
  /// Unsigned integer form of the 10-10-10-2 layout, read through an unsigned integer sampler.
  /// </summary>
  public static readonly int GL_RGB10_A2UI = AnyCADPINVOKE.GL_RGB10_A2UI_get();
  /// <summary>
  /// Swizzle parameters remap channels at sampling time, taking RED, GREEN, BLUE, ALPHA, ZERO or
  /// ONE. Swizzling R, G and B of a RED texture all to RED makes it read as gray.
  /// </summary>
  public static readonly int GL_TEXTURE_SWIZZLE_R = AnyCADPINVOKE.GL_TEXTURE_SWIZZLE_R_get();
  public static readonly int GL_TEXTURE_SWIZZLE_G = AnyCADPINVOKE.GL_TEXTURE_SWIZZLE_G_get();
  public static readonly int GL_TEXTURE_SWIZZLE_B = AnyCADPINVOKE.GL_TEXTURE_SWIZZLE_B_get();
  public static readonly int GL_TEXTURE_SWIZZLE_A = AnyCADPINVOKE.GL_TEXTURE_SWIZZLE_A_get();
  public static readonly int GL_GREEN = AnyCADPINVOKE.GL_GREEN_get();
  public static readonly int GL_BLUE = AnyCADPINVOKE.GL_BLUE_get();
  /// <summary>
  /// Signed packed type for vertex attributes: 10 bits per channel plus 2 for the fourth, with four
  /// components required.
  /// </summary>
  public static readonly int GL_INT_2_10_10_10_REV = AnyCADPINVOKE.GL_INT_2_10_10_10_REV_get();
  /// <summary>
  /// Transform feedback objects hold the capture bindings. PAUSED and ACTIVE report their state,
  /// and BINDING reads back the bound object.
  /// </summary>
  public static readonly int GL_TRANSFORM_FEEDBACK = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_PAUSED = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_PAUSED_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_ACTIVE = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_ACTIVE_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_BINDING = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_BINDING_get();
  /// <summary>
  /// A program binary read back is tied to the format value returned with it. Loading it on a
  /// driver that does not list that format in PROGRAM_BINARY_FORMATS fails, and the program must
  /// then be rebuilt from source. The hint must be set before linking for a binary to be
  /// retrievable.
  /// </summary>
  public static readonly int GL_PROGRAM_BINARY_RETRIEVABLE_HINT = AnyCADPINVOKE.GL_PROGRAM_BINARY_RETRIEVABLE_HINT_get();
  public static readonly int GL_PROGRAM_BINARY_LENGTH = AnyCADPINVOKE.GL_PROGRAM_BINARY_LENGTH_get();
  public static readonly int GL_NUM_PROGRAM_BINARY_FORMATS = AnyCADPINVOKE.GL_NUM_PROGRAM_BINARY_FORMATS_get();
  public static readonly int GL_PROGRAM_BINARY_FORMATS = AnyCADPINVOKE.GL_PROGRAM_BINARY_FORMATS_get();
  /// <summary>
  /// ETC2 and EAC compress 4 by 4 texel blocks. R11, RGB8 and the punchthrough formats use 8 bytes
  /// per block, while RG11 and RGBA8 use 16. A 256 by 256 RGB8 ETC2 texture therefore takes 64 × 64
  /// × 8 = 32,768 bytes.
  /// </summary>
  public static readonly int GL_COMPRESSED_R11_EAC = AnyCADPINVOKE.GL_COMPRESSED_R11_EAC_get();
  public static readonly int GL_COMPRESSED_SIGNED_R11_EAC = AnyCADPINVOKE.GL_COMPRESSED_SIGNED_R11_EAC_get();
  public static readonly int GL_COMPRESSED_RG11_EAC = AnyCADPINVOKE.GL_COMPRESSED_RG11_EAC_get();
  public static readonly int GL_COMPRESSED_SIGNED_RG11_EAC = AnyCADPINVOKE.GL_COMPRESSED_SIGNED_RG11_EAC_get();
  public static readonly int GL_COMPRESSED_RGB8_ETC2 = AnyCADPINVOKE.GL_COMPRESSED_RGB8_ETC2_get();
  public static readonly int GL_COMPRESSED_SRGB8_ETC2 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ETC2_get();
  public static readonly int GL_COMPRESSED_RGB8_PUNCHTHROUGH_ALPHA1_ETC2 = AnyCADPINVOKE.GL_COMPRESSED_RGB8_PUNCHTHROUGH_ALPHA1_ETC2_get();
  public static readonly int GL_COMPRESSED_SRGB8_PUNCHTHROUGH_ALPHA1_ETC2 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_PUNCHTHROUGH_ALPHA1_ETC2_get();
  public static readonly int GL_COMPRESSED_RGBA8_ETC2_EAC = AnyCADPINVOKE.GL_COMPRESSED_RGBA8_ETC2_EAC_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ETC2_EAC = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ETC2_EAC_get();
  /// <summary>
  /// Set once storage is allocated with the storage calls. From then on size and format cannot
  /// change, only the contents; IMMUTABLE_LEVELS gives the fixed level count.
  /// </summary>
  public static readonly int GL_TEXTURE_IMMUTABLE_FORMAT = AnyCADPINVOKE.GL_TEXTURE_IMMUTABLE_FORMAT_get();
  /// <summary>
  /// MAX_ELEMENT_INDEX bounds the index values a draw may use. NUM_SAMPLE_COUNTS is a per-format
  /// query giving how many sample counts a format supports.
  /// </summary>
  public static readonly int GL_MAX_ELEMENT_INDEX = AnyCADPINVOKE.GL_MAX_ELEMENT_INDEX_get();
  public static readonly int GL_NUM_SAMPLE_COUNTS = AnyCADPINVOKE.GL_NUM_SAMPLE_COUNTS_get();
  public static readonly int GL_TEXTURE_IMMUTABLE_LEVELS = AnyCADPINVOKE.GL_TEXTURE_IMMUTABLE_LEVELS_get();
  /// <summary>
  /// Compute dispatch limits. MAX_COMPUTE_WORK_GROUP_COUNT and MAX_COMPUTE_WORK_GROUP_SIZE are
  /// indexed per dimension, 0 to 2. MAX_COMPUTE_WORK_GROUP_INVOCATIONS caps the product of the
  /// local sizes, and a local size of 16 by 16 by 4 makes 1024 invocations.
  /// </summary>
  public static readonly int GL_COMPUTE_SHADER = AnyCADPINVOKE.GL_COMPUTE_SHADER_get();
  public static readonly int GL_MAX_COMPUTE_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_MAX_COMPUTE_UNIFORM_BLOCKS_get();
  public static readonly int GL_MAX_COMPUTE_TEXTURE_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_COMPUTE_TEXTURE_IMAGE_UNITS_get();
  public static readonly int GL_MAX_COMPUTE_IMAGE_UNIFORMS = AnyCADPINVOKE.GL_MAX_COMPUTE_IMAGE_UNIFORMS_get();
  public static readonly int GL_MAX_COMPUTE_SHARED_MEMORY_SIZE = AnyCADPINVOKE.GL_MAX_COMPUTE_SHARED_MEMORY_SIZE_get();
  public static readonly int GL_MAX_COMPUTE_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_COMPUTE_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_COMPUTE_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_MAX_COMPUTE_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_MAX_COMPUTE_ATOMIC_COUNTERS = AnyCADPINVOKE.GL_MAX_COMPUTE_ATOMIC_COUNTERS_get();
  public static readonly int GL_MAX_COMBINED_COMPUTE_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_COMBINED_COMPUTE_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_COMPUTE_WORK_GROUP_INVOCATIONS = AnyCADPINVOKE.GL_MAX_COMPUTE_WORK_GROUP_INVOCATIONS_get();
  public static readonly int GL_MAX_COMPUTE_WORK_GROUP_COUNT = AnyCADPINVOKE.GL_MAX_COMPUTE_WORK_GROUP_COUNT_get();
  public static readonly int GL_MAX_COMPUTE_WORK_GROUP_SIZE = AnyCADPINVOKE.GL_MAX_COMPUTE_WORK_GROUP_SIZE_get();
  /// <summary>
  /// Reads the local size a linked compute program declared, as three values.
  /// </summary>
  public static readonly int GL_COMPUTE_WORK_GROUP_SIZE = AnyCADPINVOKE.GL_COMPUTE_WORK_GROUP_SIZE_get();
  /// <summary>
  /// With a buffer bound to DISPATCH_INDIRECT_BUFFER or DRAW_INDIRECT_BUFFER, the indirect calls
  /// read their parameters from it at a byte offset. A dispatch record is three uint values, 12
  /// bytes.
  /// </summary>
  public static readonly int GL_DISPATCH_INDIRECT_BUFFER = AnyCADPINVOKE.GL_DISPATCH_INDIRECT_BUFFER_get();
  public static readonly int GL_DISPATCH_INDIRECT_BUFFER_BINDING = AnyCADPINVOKE.GL_DISPATCH_INDIRECT_BUFFER_BINDING_get();
  /// <summary>
  /// Stage bit for compute in program pipelines, combined by OR with the other stage bits.
  /// </summary>
  public static readonly int GL_COMPUTE_SHADER_BIT = AnyCADPINVOKE.GL_COMPUTE_SHADER_BIT_get();
  public static readonly int GL_DRAW_INDIRECT_BUFFER = AnyCADPINVOKE.GL_DRAW_INDIRECT_BUFFER_get();
  public static readonly int GL_DRAW_INDIRECT_BUFFER_BINDING = AnyCADPINVOKE.GL_DRAW_INDIRECT_BUFFER_BINDING_get();
  /// <summary>
  /// Bounds explicit uniform location values in shaders; a location at or above it fails to compile
  /// or link.
  /// </summary>
  public static readonly int GL_MAX_UNIFORM_LOCATIONS = AnyCADPINVOKE.GL_MAX_UNIFORM_LOCATIONS_get();
  /// <summary>
  /// A framebuffer with no attachments takes its width, height, layers and sample count from these
  /// parameters. The MAX_* limits bound each one.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_DEFAULT_WIDTH = AnyCADPINVOKE.GL_FRAMEBUFFER_DEFAULT_WIDTH_get();
  public static readonly int GL_FRAMEBUFFER_DEFAULT_HEIGHT = AnyCADPINVOKE.GL_FRAMEBUFFER_DEFAULT_HEIGHT_get();
  public static readonly int GL_FRAMEBUFFER_DEFAULT_SAMPLES = AnyCADPINVOKE.GL_FRAMEBUFFER_DEFAULT_SAMPLES_get();
  public static readonly int GL_FRAMEBUFFER_DEFAULT_FIXED_SAMPLE_LOCATIONS = AnyCADPINVOKE.GL_FRAMEBUFFER_DEFAULT_FIXED_SAMPLE_LOCATIONS_get();
  public static readonly int GL_MAX_FRAMEBUFFER_WIDTH = AnyCADPINVOKE.GL_MAX_FRAMEBUFFER_WIDTH_get();
  public static readonly int GL_MAX_FRAMEBUFFER_HEIGHT = AnyCADPINVOKE.GL_MAX_FRAMEBUFFER_HEIGHT_get();
  public static readonly int GL_MAX_FRAMEBUFFER_SAMPLES = AnyCADPINVOKE.GL_MAX_FRAMEBUFFER_SAMPLES_get();
  /// <summary>
  /// Interface names for the program interface queries. ACTIVE_RESOURCES counts entries in an
  /// interface, and the properties below are read per resource index.
  /// </summary>
  public static readonly int GL_UNIFORM = AnyCADPINVOKE.GL_UNIFORM_get();
  public static readonly int GL_UNIFORM_BLOCK = AnyCADPINVOKE.GL_UNIFORM_BLOCK_get();
  public static readonly int GL_PROGRAM_INPUT = AnyCADPINVOKE.GL_PROGRAM_INPUT_get();
  public static readonly int GL_PROGRAM_OUTPUT = AnyCADPINVOKE.GL_PROGRAM_OUTPUT_get();
  public static readonly int GL_BUFFER_VARIABLE = AnyCADPINVOKE.GL_BUFFER_VARIABLE_get();
  public static readonly int GL_SHADER_STORAGE_BLOCK = AnyCADPINVOKE.GL_SHADER_STORAGE_BLOCK_get();
  public static readonly int GL_ATOMIC_COUNTER_BUFFER = AnyCADPINVOKE.GL_ATOMIC_COUNTER_BUFFER_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_VARYING = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_VARYING_get();
  public static readonly int GL_ACTIVE_RESOURCES = AnyCADPINVOKE.GL_ACTIVE_RESOURCES_get();
  public static readonly int GL_MAX_NAME_LENGTH = AnyCADPINVOKE.GL_MAX_NAME_LENGTH_get();
  public static readonly int GL_MAX_NUM_ACTIVE_VARIABLES = AnyCADPINVOKE.GL_MAX_NUM_ACTIVE_VARIABLES_get();
  /// <summary>
  /// Per-resource properties. Which ones apply depends on the interface, so asking for OFFSET on a
  /// program input is an error.
  /// </summary>
  public static readonly int GL_NAME_LENGTH = AnyCADPINVOKE.GL_NAME_LENGTH_get();
  public static readonly int GL_TYPE = AnyCADPINVOKE.GL_TYPE_get();
  public static readonly int GL_ARRAY_SIZE = AnyCADPINVOKE.GL_ARRAY_SIZE_get();
  public static readonly int GL_OFFSET = AnyCADPINVOKE.GL_OFFSET_get();
  public static readonly int GL_BLOCK_INDEX = AnyCADPINVOKE.GL_BLOCK_INDEX_get();
  public static readonly int GL_ARRAY_STRIDE = AnyCADPINVOKE.GL_ARRAY_STRIDE_get();
  public static readonly int GL_MATRIX_STRIDE = AnyCADPINVOKE.GL_MATRIX_STRIDE_get();
  public static readonly int GL_IS_ROW_MAJOR = AnyCADPINVOKE.GL_IS_ROW_MAJOR_get();
  public static readonly int GL_ATOMIC_COUNTER_BUFFER_INDEX = AnyCADPINVOKE.GL_ATOMIC_COUNTER_BUFFER_INDEX_get();
  public static readonly int GL_BUFFER_BINDING = AnyCADPINVOKE.GL_BUFFER_BINDING_get();
  public static readonly int GL_BUFFER_DATA_SIZE = AnyCADPINVOKE.GL_BUFFER_DATA_SIZE_get();
  public static readonly int GL_NUM_ACTIVE_VARIABLES = AnyCADPINVOKE.GL_NUM_ACTIVE_VARIABLES_get();
  public static readonly int GL_ACTIVE_VARIABLES = AnyCADPINVOKE.GL_ACTIVE_VARIABLES_get();
  /// <summary>
  /// Each returns nonzero when the named stage uses the resource, letting callers skip bindings no
  /// stage reads.
  /// </summary>
  public static readonly int GL_REFERENCED_BY_VERTEX_SHADER = AnyCADPINVOKE.GL_REFERENCED_BY_VERTEX_SHADER_get();
  public static readonly int GL_REFERENCED_BY_FRAGMENT_SHADER = AnyCADPINVOKE.GL_REFERENCED_BY_FRAGMENT_SHADER_get();
  public static readonly int GL_REFERENCED_BY_COMPUTE_SHADER = AnyCADPINVOKE.GL_REFERENCED_BY_COMPUTE_SHADER_get();
  public static readonly int GL_TOP_LEVEL_ARRAY_SIZE = AnyCADPINVOKE.GL_TOP_LEVEL_ARRAY_SIZE_get();
  public static readonly int GL_TOP_LEVEL_ARRAY_STRIDE = AnyCADPINVOKE.GL_TOP_LEVEL_ARRAY_STRIDE_get();
  public static readonly int GL_LOCATION = AnyCADPINVOKE.GL_LOCATION_get();
  /// <summary>
  /// Stage masks for program pipelines, combined with OR so one separable program can supply
  /// several stages, as VERTEX_SHADER_BIT | FRAGMENT_SHADER_BIT. ALL_SHADER_BITS covers every
  /// stage.
  /// </summary>
  public static readonly int GL_VERTEX_SHADER_BIT = AnyCADPINVOKE.GL_VERTEX_SHADER_BIT_get();
  public static readonly int GL_FRAGMENT_SHADER_BIT = AnyCADPINVOKE.GL_FRAGMENT_SHADER_BIT_get();
  public static readonly int GL_ALL_SHADER_BITS = AnyCADPINVOKE.GL_ALL_SHADER_BITS_get();
  /// <summary>
  /// A program must be marked separable before linking to go into a pipeline. ACTIVE_PROGRAM names
  /// the one that receives uniform calls made through the pipeline.
  /// </summary>
  public static readonly int GL_PROGRAM_SEPARABLE = AnyCADPINVOKE.GL_PROGRAM_SEPARABLE_get();
  public static readonly int GL_ACTIVE_PROGRAM = AnyCADPINVOKE.GL_ACTIVE_PROGRAM_get();
  public static readonly int GL_PROGRAM_PIPELINE_BINDING = AnyCADPINVOKE.GL_PROGRAM_PIPELINE_BINDING_get();
  /// <summary>
  /// Atomic counter buffers are bound by index, like uniform buffers. Each counter uses 4 bytes at
  /// its offset, so a binding with 3 counters needs at least 12 bytes.
  /// </summary>
  public static readonly int GL_ATOMIC_COUNTER_BUFFER_BINDING = AnyCADPINVOKE.GL_ATOMIC_COUNTER_BUFFER_BINDING_get();
  public static readonly int GL_ATOMIC_COUNTER_BUFFER_START = AnyCADPINVOKE.GL_ATOMIC_COUNTER_BUFFER_START_get();
  public static readonly int GL_ATOMIC_COUNTER_BUFFER_SIZE = AnyCADPINVOKE.GL_ATOMIC_COUNTER_BUFFER_SIZE_get();
  public static readonly int GL_MAX_VERTEX_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_MAX_VERTEX_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_MAX_FRAGMENT_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_MAX_FRAGMENT_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_MAX_COMBINED_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_MAX_COMBINED_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_MAX_VERTEX_ATOMIC_COUNTERS = AnyCADPINVOKE.GL_MAX_VERTEX_ATOMIC_COUNTERS_get();
  public static readonly int GL_MAX_FRAGMENT_ATOMIC_COUNTERS = AnyCADPINVOKE.GL_MAX_FRAGMENT_ATOMIC_COUNTERS_get();
  public static readonly int GL_MAX_COMBINED_ATOMIC_COUNTERS = AnyCADPINVOKE.GL_MAX_COMBINED_ATOMIC_COUNTERS_get();
  public static readonly int GL_MAX_ATOMIC_COUNTER_BUFFER_SIZE = AnyCADPINVOKE.GL_MAX_ATOMIC_COUNTER_BUFFER_SIZE_get();
  public static readonly int GL_MAX_ATOMIC_COUNTER_BUFFER_BINDINGS = AnyCADPINVOKE.GL_MAX_ATOMIC_COUNTER_BUFFER_BINDINGS_get();
  public static readonly int GL_ACTIVE_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_ACTIVE_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_UNSIGNED_INT_ATOMIC_COUNTER = AnyCADPINVOKE.GL_UNSIGNED_INT_ATOMIC_COUNTER_get();
  /// <summary>
  /// Image unit limits. MAX_IMAGE_UNITS bounds the unit index given when binding a texture level as
  /// an image.
  /// </summary>
  public static readonly int GL_MAX_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_IMAGE_UNITS_get();
  public static readonly int GL_MAX_VERTEX_IMAGE_UNIFORMS = AnyCADPINVOKE.GL_MAX_VERTEX_IMAGE_UNIFORMS_get();
  public static readonly int GL_MAX_FRAGMENT_IMAGE_UNIFORMS = AnyCADPINVOKE.GL_MAX_FRAGMENT_IMAGE_UNIFORMS_get();
  public static readonly int GL_MAX_COMBINED_IMAGE_UNIFORMS = AnyCADPINVOKE.GL_MAX_COMBINED_IMAGE_UNIFORMS_get();
  /// <summary>
  /// Per-unit image binding state: texture name, level, whether all layers are bound, which layer,
  /// access and format.
  /// </summary>
  public static readonly int GL_IMAGE_BINDING_NAME = AnyCADPINVOKE.GL_IMAGE_BINDING_NAME_get();
  public static readonly int GL_IMAGE_BINDING_LEVEL = AnyCADPINVOKE.GL_IMAGE_BINDING_LEVEL_get();
  public static readonly int GL_IMAGE_BINDING_LAYERED = AnyCADPINVOKE.GL_IMAGE_BINDING_LAYERED_get();
  public static readonly int GL_IMAGE_BINDING_LAYER = AnyCADPINVOKE.GL_IMAGE_BINDING_LAYER_get();
  public static readonly int GL_IMAGE_BINDING_ACCESS = AnyCADPINVOKE.GL_IMAGE_BINDING_ACCESS_get();
  public static readonly int GL_IMAGE_BINDING_FORMAT = AnyCADPINVOKE.GL_IMAGE_BINDING_FORMAT_get();
  /// <summary>
  /// Bits for the memory barrier call, combined with OR. Each names a later use that must see data
  /// shaders wrote. After a compute shader writes a buffer later drawn as vertices,
  /// VERTEX_ATTRIB_ARRAY_BARRIER_BIT orders the two. ALL_BARRIER_BITS covers every kind at the cost
  /// of broader waiting.
  /// </summary>
  public static readonly int GL_VERTEX_ATTRIB_ARRAY_BARRIER_BIT = AnyCADPINVOKE.GL_VERTEX_ATTRIB_ARRAY_BARRIER_BIT_get();
  public static readonly int GL_ELEMENT_ARRAY_BARRIER_BIT = AnyCADPINVOKE.GL_ELEMENT_ARRAY_BARRIER_BIT_get();
  public static readonly int GL_UNIFORM_BARRIER_BIT = AnyCADPINVOKE.GL_UNIFORM_BARRIER_BIT_get();
  public static readonly int GL_TEXTURE_FETCH_BARRIER_BIT = AnyCADPINVOKE.GL_TEXTURE_FETCH_BARRIER_BIT_get();
  public static readonly int GL_SHADER_IMAGE_ACCESS_BARRIER_BIT = AnyCADPINVOKE.GL_SHADER_IMAGE_ACCESS_BARRIER_BIT_get();
  public static readonly int GL_COMMAND_BARRIER_BIT = AnyCADPINVOKE.GL_COMMAND_BARRIER_BIT_get();
  public static readonly int GL_PIXEL_BUFFER_BARRIER_BIT = AnyCADPINVOKE.GL_PIXEL_BUFFER_BARRIER_BIT_get();
  public static readonly int GL_TEXTURE_UPDATE_BARRIER_BIT = AnyCADPINVOKE.GL_TEXTURE_UPDATE_BARRIER_BIT_get();
  public static readonly int GL_BUFFER_UPDATE_BARRIER_BIT = AnyCADPINVOKE.GL_BUFFER_UPDATE_BARRIER_BIT_get();
  public static readonly int GL_FRAMEBUFFER_BARRIER_BIT = AnyCADPINVOKE.GL_FRAMEBUFFER_BARRIER_BIT_get();
  public static readonly int GL_TRANSFORM_FEEDBACK_BARRIER_BIT = AnyCADPINVOKE.GL_TRANSFORM_FEEDBACK_BARRIER_BIT_get();
  public static readonly int GL_ATOMIC_COUNTER_BARRIER_BIT = AnyCADPINVOKE.GL_ATOMIC_COUNTER_BARRIER_BIT_get();
  public static readonly int GL_ALL_BARRIER_BITS = AnyCADPINVOKE.GL_ALL_BARRIER_BITS_get();
  /// <summary>
  /// Image uniform types. The image2D, iimage2D and uimage2D families must match the bound
  /// texture's float, signed or unsigned format.
  /// </summary>
  public static readonly int GL_IMAGE_2D = AnyCADPINVOKE.GL_IMAGE_2D_get();
  public static readonly int GL_IMAGE_3D = AnyCADPINVOKE.GL_IMAGE_3D_get();
  public static readonly int GL_IMAGE_CUBE = AnyCADPINVOKE.GL_IMAGE_CUBE_get();
  public static readonly int GL_IMAGE_2D_ARRAY = AnyCADPINVOKE.GL_IMAGE_2D_ARRAY_get();
  public static readonly int GL_INT_IMAGE_2D = AnyCADPINVOKE.GL_INT_IMAGE_2D_get();
  public static readonly int GL_INT_IMAGE_3D = AnyCADPINVOKE.GL_INT_IMAGE_3D_get();
  public static readonly int GL_INT_IMAGE_CUBE = AnyCADPINVOKE.GL_INT_IMAGE_CUBE_get();
  public static readonly int GL_INT_IMAGE_2D_ARRAY = AnyCADPINVOKE.GL_INT_IMAGE_2D_ARRAY_get();
  public static readonly int GL_UNSIGNED_INT_IMAGE_2D = AnyCADPINVOKE.GL_UNSIGNED_INT_IMAGE_2D_get();
  public static readonly int GL_UNSIGNED_INT_IMAGE_3D = AnyCADPINVOKE.GL_UNSIGNED_INT_IMAGE_3D_get();
  public static readonly int GL_UNSIGNED_INT_IMAGE_CUBE = AnyCADPINVOKE.GL_UNSIGNED_INT_IMAGE_CUBE_get();
  public static readonly int GL_UNSIGNED_INT_IMAGE_2D_ARRAY = AnyCADPINVOKE.GL_UNSIGNED_INT_IMAGE_2D_ARRAY_get();
  /// <summary>
  /// Format compatibility rule for views between image formats: BY_SIZE requires equal texel size,
  /// and BY_CLASS a matching format class.
  /// </summary>
  public static readonly int GL_IMAGE_FORMAT_COMPATIBILITY_TYPE = AnyCADPINVOKE.GL_IMAGE_FORMAT_COMPATIBILITY_TYPE_get();
  public static readonly int GL_IMAGE_FORMAT_COMPATIBILITY_BY_SIZE = AnyCADPINVOKE.GL_IMAGE_FORMAT_COMPATIBILITY_BY_SIZE_get();
  public static readonly int GL_IMAGE_FORMAT_COMPATIBILITY_BY_CLASS = AnyCADPINVOKE.GL_IMAGE_FORMAT_COMPATIBILITY_BY_CLASS_get();
  /// <summary>
  /// Access given when binding an image unit. A shader that writes through a unit bound READ_ONLY
  /// gets undefined results.
  /// </summary>
  public static readonly int GL_READ_ONLY = AnyCADPINVOKE.GL_READ_ONLY_get();
  public static readonly int GL_WRITE_ONLY = AnyCADPINVOKE.GL_WRITE_ONLY_get();
  public static readonly int GL_READ_WRITE = AnyCADPINVOKE.GL_READ_WRITE_get();
  /// <summary>
  /// Storage buffers are bound by index like uniform buffers. Range offsets must be multiples of
  /// SHADER_STORAGE_BUFFER_OFFSET_ALIGNMENT, and one block may span at most
  /// MAX_SHADER_STORAGE_BLOCK_SIZE bytes.
  /// </summary>
  public static readonly int GL_SHADER_STORAGE_BUFFER = AnyCADPINVOKE.GL_SHADER_STORAGE_BUFFER_get();
  public static readonly int GL_SHADER_STORAGE_BUFFER_BINDING = AnyCADPINVOKE.GL_SHADER_STORAGE_BUFFER_BINDING_get();
  public static readonly int GL_SHADER_STORAGE_BUFFER_START = AnyCADPINVOKE.GL_SHADER_STORAGE_BUFFER_START_get();
  public static readonly int GL_SHADER_STORAGE_BUFFER_SIZE = AnyCADPINVOKE.GL_SHADER_STORAGE_BUFFER_SIZE_get();
  public static readonly int GL_MAX_VERTEX_SHADER_STORAGE_BLOCKS = AnyCADPINVOKE.GL_MAX_VERTEX_SHADER_STORAGE_BLOCKS_get();
  public static readonly int GL_MAX_FRAGMENT_SHADER_STORAGE_BLOCKS = AnyCADPINVOKE.GL_MAX_FRAGMENT_SHADER_STORAGE_BLOCKS_get();
  public static readonly int GL_MAX_COMPUTE_SHADER_STORAGE_BLOCKS = AnyCADPINVOKE.GL_MAX_COMPUTE_SHADER_STORAGE_BLOCKS_get();
  public static readonly int GL_MAX_COMBINED_SHADER_STORAGE_BLOCKS = AnyCADPINVOKE.GL_MAX_COMBINED_SHADER_STORAGE_BLOCKS_get();
  public static readonly int GL_MAX_SHADER_STORAGE_BUFFER_BINDINGS = AnyCADPINVOKE.GL_MAX_SHADER_STORAGE_BUFFER_BINDINGS_get();
  public static readonly int GL_MAX_SHADER_STORAGE_BLOCK_SIZE = AnyCADPINVOKE.GL_MAX_SHADER_STORAGE_BLOCK_SIZE_get();
  public static readonly int GL_SHADER_STORAGE_BUFFER_OFFSET_ALIGNMENT = AnyCADPINVOKE.GL_SHADER_STORAGE_BUFFER_OFFSET_ALIGNMENT_get();
  /// <summary>
  /// Barrier bit for shader storage writes read by later shaders.
  /// MAX_COMBINED_SHADER_OUTPUT_RESOURCES bounds storage blocks, images and fragment outputs
  /// together.
  /// </summary>
  public static readonly int GL_SHADER_STORAGE_BARRIER_BIT = AnyCADPINVOKE.GL_SHADER_STORAGE_BARRIER_BIT_get();
  public static readonly int GL_MAX_COMBINED_SHADER_OUTPUT_RESOURCES = AnyCADPINVOKE.GL_MAX_COMBINED_SHADER_OUTPUT_RESOURCES_get();
  /// <summary>
  /// Chooses whether sampling a depth-stencil texture returns depth or the stencil index.
  /// STENCIL_INDEX selects the stencil, which then must be read through an unsigned integer
  /// sampler.
  /// </summary>
  public static readonly int GL_DEPTH_STENCIL_TEXTURE_MODE = AnyCADPINVOKE.GL_DEPTH_STENCIL_TEXTURE_MODE_get();
  public static readonly int GL_STENCIL_INDEX = AnyCADPINVOKE.GL_STENCIL_INDEX_get();
  /// <summary>
  /// Bounds for the offsets passed to texture gather lookups.
  /// </summary>
  public static readonly int GL_MIN_PROGRAM_TEXTURE_GATHER_OFFSET = AnyCADPINVOKE.GL_MIN_PROGRAM_TEXTURE_GATHER_OFFSET_get();
  public static readonly int GL_MAX_PROGRAM_TEXTURE_GATHER_OFFSET = AnyCADPINVOKE.GL_MAX_PROGRAM_TEXTURE_GATHER_OFFSET_get();
  /// <summary>
  /// SAMPLE_MASK, when enabled, ANDs each fragment's coverage with SAMPLE_MASK_VALUE, one 32-bit
  /// word per 32 samples, up to MAX_SAMPLE_MASK_WORDS words. A mask of 5 on a 4-sample target keeps
  /// samples 0 and 2.
  /// </summary>
  public static readonly int GL_SAMPLE_POSITION = AnyCADPINVOKE.GL_SAMPLE_POSITION_get();
  public static readonly int GL_SAMPLE_MASK = AnyCADPINVOKE.GL_SAMPLE_MASK_get();
  public static readonly int GL_SAMPLE_MASK_VALUE = AnyCADPINVOKE.GL_SAMPLE_MASK_VALUE_get();
  /// <summary>
  /// Multisample textures cannot be filtered or mipmapped, so shaders read individual samples by
  /// texel fetch. The MAX_* sample limits differ for color, depth and integer formats.
  /// </summary>
  public static readonly int GL_TEXTURE_2D_MULTISAMPLE = AnyCADPINVOKE.GL_TEXTURE_2D_MULTISAMPLE_get();
  public static readonly int GL_MAX_SAMPLE_MASK_WORDS = AnyCADPINVOKE.GL_MAX_SAMPLE_MASK_WORDS_get();
  public static readonly int GL_MAX_COLOR_TEXTURE_SAMPLES = AnyCADPINVOKE.GL_MAX_COLOR_TEXTURE_SAMPLES_get();
  public static readonly int GL_MAX_DEPTH_TEXTURE_SAMPLES = AnyCADPINVOKE.GL_MAX_DEPTH_TEXTURE_SAMPLES_get();
  public static readonly int GL_MAX_INTEGER_SAMPLES = AnyCADPINVOKE.GL_MAX_INTEGER_SAMPLES_get();
  public static readonly int GL_TEXTURE_BINDING_2D_MULTISAMPLE = AnyCADPINVOKE.GL_TEXTURE_BINDING_2D_MULTISAMPLE_get();
  /// <summary>
  /// Read back the sample count and the fixed-locations flag given when the multisample storage was
  /// allocated.
  /// </summary>
  public static readonly int GL_TEXTURE_SAMPLES = AnyCADPINVOKE.GL_TEXTURE_SAMPLES_get();
  public static readonly int GL_TEXTURE_FIXED_SAMPLE_LOCATIONS = AnyCADPINVOKE.GL_TEXTURE_FIXED_SAMPLE_LOCATIONS_get();
  /// <summary>
  /// Per-level texture queries, such as width, height, depth, format and channel sizes and types.
  /// Each applies to one mip level, so level 1 of a 64-wide texture reports width 32.
  /// </summary>
  public static readonly int GL_TEXTURE_WIDTH = AnyCADPINVOKE.GL_TEXTURE_WIDTH_get();
  public static readonly int GL_TEXTURE_HEIGHT = AnyCADPINVOKE.GL_TEXTURE_HEIGHT_get();
  public static readonly int GL_TEXTURE_DEPTH = AnyCADPINVOKE.GL_TEXTURE_DEPTH_get();
  public static readonly int GL_TEXTURE_INTERNAL_FORMAT = AnyCADPINVOKE.GL_TEXTURE_INTERNAL_FORMAT_get();
  public static readonly int GL_TEXTURE_RED_SIZE = AnyCADPINVOKE.GL_TEXTURE_RED_SIZE_get();
  public static readonly int GL_TEXTURE_GREEN_SIZE = AnyCADPINVOKE.GL_TEXTURE_GREEN_SIZE_get();
  public static readonly int GL_TEXTURE_BLUE_SIZE = AnyCADPINVOKE.GL_TEXTURE_BLUE_SIZE_get();
  public static readonly int GL_TEXTURE_ALPHA_SIZE = AnyCADPINVOKE.GL_TEXTURE_ALPHA_SIZE_get();
  public static readonly int GL_TEXTURE_DEPTH_SIZE = AnyCADPINVOKE.GL_TEXTURE_DEPTH_SIZE_get();
  public static readonly int GL_TEXTURE_STENCIL_SIZE = AnyCADPINVOKE.GL_TEXTURE_STENCIL_SIZE_get();
  public static readonly int GL_TEXTURE_SHARED_SIZE = AnyCADPINVOKE.GL_TEXTURE_SHARED_SIZE_get();
  public static readonly int GL_TEXTURE_RED_TYPE = AnyCADPINVOKE.GL_TEXTURE_RED_TYPE_get();
  public static readonly int GL_TEXTURE_GREEN_TYPE = AnyCADPINVOKE.GL_TEXTURE_GREEN_TYPE_get();
  public static readonly int GL_TEXTURE_BLUE_TYPE = AnyCADPINVOKE.GL_TEXTURE_BLUE_TYPE_get();
  public static readonly int GL_TEXTURE_ALPHA_TYPE = AnyCADPINVOKE.GL_TEXTURE_ALPHA_TYPE_get();
  public static readonly int GL_TEXTURE_DEPTH_TYPE = AnyCADPINVOKE.GL_TEXTURE_DEPTH_TYPE_get();
  /// <summary>
  /// Reports whether a level's storage is a compressed format.
  /// </summary>
  public static readonly int GL_TEXTURE_COMPRESSED = AnyCADPINVOKE.GL_TEXTURE_COMPRESSED_get();
  /// <summary>
  /// Sampler types for 2D multisample textures, with signedness matching the texture format as for
  /// the plain integer samplers.
  /// </summary>
  public static readonly int GL_SAMPLER_2D_MULTISAMPLE = AnyCADPINVOKE.GL_SAMPLER_2D_MULTISAMPLE_get();
  public static readonly int GL_INT_SAMPLER_2D_MULTISAMPLE = AnyCADPINVOKE.GL_INT_SAMPLER_2D_MULTISAMPLE_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE_get();
  /// <summary>
  /// Separates attribute format from buffer binding. An attribute names a binding and a
  /// RELATIVE_OFFSET inside each element, while the binding holds buffer, base offset and stride.
  /// Two attributes at relative offsets 0 and 12 in one binding with stride 24 read one interleaved
  /// array.
  /// </summary>
  public static readonly int GL_VERTEX_ATTRIB_BINDING = AnyCADPINVOKE.GL_VERTEX_ATTRIB_BINDING_get();
  public static readonly int GL_VERTEX_ATTRIB_RELATIVE_OFFSET = AnyCADPINVOKE.GL_VERTEX_ATTRIB_RELATIVE_OFFSET_get();
  public static readonly int GL_VERTEX_BINDING_DIVISOR = AnyCADPINVOKE.GL_VERTEX_BINDING_DIVISOR_get();
  public static readonly int GL_VERTEX_BINDING_OFFSET = AnyCADPINVOKE.GL_VERTEX_BINDING_OFFSET_get();
  public static readonly int GL_VERTEX_BINDING_STRIDE = AnyCADPINVOKE.GL_VERTEX_BINDING_STRIDE_get();
  public static readonly int GL_VERTEX_BINDING_BUFFER = AnyCADPINVOKE.GL_VERTEX_BINDING_BUFFER_get();
  /// <summary>
  /// Limits on relative offset, number of bindings and stride. A stride above
  /// MAX_VERTEX_ATTRIB_STRIDE is rejected.
  /// </summary>
  public static readonly int GL_MAX_VERTEX_ATTRIB_RELATIVE_OFFSET = AnyCADPINVOKE.GL_MAX_VERTEX_ATTRIB_RELATIVE_OFFSET_get();
  public static readonly int GL_MAX_VERTEX_ATTRIB_BINDINGS = AnyCADPINVOKE.GL_MAX_VERTEX_ATTRIB_BINDINGS_get();
  public static readonly int GL_MAX_VERTEX_ATTRIB_STRIDE = AnyCADPINVOKE.GL_MAX_VERTEX_ATTRIB_STRIDE_get();
  /// <summary>
  /// Range and step of line widths when multisampling is on, replacing the aliased range queried
  /// above.
  /// </summary>
  public static readonly int GL_MULTISAMPLE_LINE_WIDTH_RANGE = AnyCADPINVOKE.GL_MULTISAMPLE_LINE_WIDTH_RANGE_get();
  public static readonly int GL_MULTISAMPLE_LINE_WIDTH_GRANULARITY = AnyCADPINVOKE.GL_MULTISAMPLE_LINE_WIDTH_GRANULARITY_get();
  /// <summary>
  /// Advanced blend equations that replace the weighted sum with a per-pixel formula. MULTIPLY of
  /// 0.5 and 0.4 gives 0.2. They ignore the blend factors, and the fragment shader must declare the
  /// matching blend support layout.
  /// </summary>
  public static readonly int GL_MULTIPLY = AnyCADPINVOKE.GL_MULTIPLY_get();
  public static readonly int GL_SCREEN = AnyCADPINVOKE.GL_SCREEN_get();
  public static readonly int GL_OVERLAY = AnyCADPINVOKE.GL_OVERLAY_get();
  public static readonly int GL_DARKEN = AnyCADPINVOKE.GL_DARKEN_get();
  public static readonly int GL_LIGHTEN = AnyCADPINVOKE.GL_LIGHTEN_get();
  public static readonly int GL_COLORDODGE = AnyCADPINVOKE.GL_COLORDODGE_get();
  public static readonly int GL_COLORBURN = AnyCADPINVOKE.GL_COLORBURN_get();
  public static readonly int GL_HARDLIGHT = AnyCADPINVOKE.GL_HARDLIGHT_get();
  public static readonly int GL_SOFTLIGHT = AnyCADPINVOKE.GL_SOFTLIGHT_get();
  public static readonly int GL_DIFFERENCE = AnyCADPINVOKE.GL_DIFFERENCE_get();
  public static readonly int GL_EXCLUSION = AnyCADPINVOKE.GL_EXCLUSION_get();
  public static readonly int GL_HSL_HUE = AnyCADPINVOKE.GL_HSL_HUE_get();
  public static readonly int GL_HSL_SATURATION = AnyCADPINVOKE.GL_HSL_SATURATION_get();
  public static readonly int GL_HSL_COLOR = AnyCADPINVOKE.GL_HSL_COLOR_get();
  public static readonly int GL_HSL_LUMINOSITY = AnyCADPINVOKE.GL_HSL_LUMINOSITY_get();
  /// <summary>
  /// Debug output. With DEBUG_OUTPUT enabled, GL reports messages through a callback, each tagged
  /// with a source, type and severity. DEBUG_OUTPUT_SYNCHRONOUS runs the callback inside the GL
  /// call that caused it, on the same thread, so a breakpoint there shows the offending call.
  /// </summary>
  public static readonly int GL_DEBUG_OUTPUT_SYNCHRONOUS = AnyCADPINVOKE.GL_DEBUG_OUTPUT_SYNCHRONOUS_get();
  public static readonly int GL_DEBUG_NEXT_LOGGED_MESSAGE_LENGTH = AnyCADPINVOKE.GL_DEBUG_NEXT_LOGGED_MESSAGE_LENGTH_get();
  public static readonly int GL_DEBUG_CALLBACK_FUNCTION = AnyCADPINVOKE.GL_DEBUG_CALLBACK_FUNCTION_get();
  public static readonly int GL_DEBUG_CALLBACK_USER_PARAM = AnyCADPINVOKE.GL_DEBUG_CALLBACK_USER_PARAM_get();
  /// <summary>
  /// Message sources. The application and third-party sources are the ones a caller may insert
  /// messages under.
  /// </summary>
  public static readonly int GL_DEBUG_SOURCE_API = AnyCADPINVOKE.GL_DEBUG_SOURCE_API_get();
  public static readonly int GL_DEBUG_SOURCE_WINDOW_SYSTEM = AnyCADPINVOKE.GL_DEBUG_SOURCE_WINDOW_SYSTEM_get();
  public static readonly int GL_DEBUG_SOURCE_SHADER_COMPILER = AnyCADPINVOKE.GL_DEBUG_SOURCE_SHADER_COMPILER_get();
  public static readonly int GL_DEBUG_SOURCE_THIRD_PARTY = AnyCADPINVOKE.GL_DEBUG_SOURCE_THIRD_PARTY_get();
  public static readonly int GL_DEBUG_SOURCE_APPLICATION = AnyCADPINVOKE.GL_DEBUG_SOURCE_APPLICATION_get();
  public static readonly int GL_DEBUG_SOURCE_OTHER = AnyCADPINVOKE.GL_DEBUG_SOURCE_OTHER_get();
  /// <summary>
  /// Message types. PUSH_GROUP and POP_GROUP mark entries generated by the debug group calls, whose
  /// nesting depth DEBUG_GROUP_STACK_DEPTH reads back.
  /// </summary>
  public static readonly int GL_DEBUG_TYPE_ERROR = AnyCADPINVOKE.GL_DEBUG_TYPE_ERROR_get();
  public static readonly int GL_DEBUG_TYPE_DEPRECATED_BEHAVIOR = AnyCADPINVOKE.GL_DEBUG_TYPE_DEPRECATED_BEHAVIOR_get();
  public static readonly int GL_DEBUG_TYPE_UNDEFINED_BEHAVIOR = AnyCADPINVOKE.GL_DEBUG_TYPE_UNDEFINED_BEHAVIOR_get();
  public static readonly int GL_DEBUG_TYPE_PORTABILITY = AnyCADPINVOKE.GL_DEBUG_TYPE_PORTABILITY_get();
  public static readonly int GL_DEBUG_TYPE_PERFORMANCE = AnyCADPINVOKE.GL_DEBUG_TYPE_PERFORMANCE_get();
  public static readonly int GL_DEBUG_TYPE_OTHER = AnyCADPINVOKE.GL_DEBUG_TYPE_OTHER_get();
  public static readonly int GL_DEBUG_TYPE_MARKER = AnyCADPINVOKE.GL_DEBUG_TYPE_MARKER_get();
  public static readonly int GL_DEBUG_TYPE_PUSH_GROUP = AnyCADPINVOKE.GL_DEBUG_TYPE_PUSH_GROUP_get();
  public static readonly int GL_DEBUG_TYPE_POP_GROUP = AnyCADPINVOKE.GL_DEBUG_TYPE_POP_GROUP_get();
  /// <summary>
  /// The lowest severity level. Message filters commonly exclude it because drivers can emit it in
  /// large numbers.
  /// </summary>
  public static readonly int GL_DEBUG_SEVERITY_NOTIFICATION = AnyCADPINVOKE.GL_DEBUG_SEVERITY_NOTIFICATION_get();
  public static readonly int GL_MAX_DEBUG_GROUP_STACK_DEPTH = AnyCADPINVOKE.GL_MAX_DEBUG_GROUP_STACK_DEPTH_get();
  public static readonly int GL_DEBUG_GROUP_STACK_DEPTH = AnyCADPINVOKE.GL_DEBUG_GROUP_STACK_DEPTH_get();
  /// <summary>
  /// Object type names for the labeling calls. A label of MAX_LABEL_LENGTH characters or more is
  /// rejected.
  /// </summary>
  public static readonly int GL_BUFFER = AnyCADPINVOKE.GL_BUFFER_get();
  public static readonly int GL_SHADER = AnyCADPINVOKE.GL_SHADER_get();
  public static readonly int GL_PROGRAM = AnyCADPINVOKE.GL_PROGRAM_get();
  public static readonly int GL_VERTEX_ARRAY = AnyCADPINVOKE.GL_VERTEX_ARRAY_get();
  public static readonly int GL_QUERY = AnyCADPINVOKE.GL_QUERY_get();
  public static readonly int GL_PROGRAM_PIPELINE = AnyCADPINVOKE.GL_PROGRAM_PIPELINE_get();
  public static readonly int GL_SAMPLER = AnyCADPINVOKE.GL_SAMPLER_get();
  public static readonly int GL_MAX_LABEL_LENGTH = AnyCADPINVOKE.GL_MAX_LABEL_LENGTH_get();
  /// <summary>
  /// Without a callback, messages queue up to MAX_DEBUG_LOGGED_MESSAGES and further ones are
  /// dropped. DEBUG_LOGGED_MESSAGES counts those waiting, and each must fit
  /// MAX_DEBUG_MESSAGE_LENGTH.
  /// </summary>
  public static readonly int GL_MAX_DEBUG_MESSAGE_LENGTH = AnyCADPINVOKE.GL_MAX_DEBUG_MESSAGE_LENGTH_get();
  public static readonly int GL_MAX_DEBUG_LOGGED_MESSAGES = AnyCADPINVOKE.GL_MAX_DEBUG_LOGGED_MESSAGES_get();
  public static readonly int GL_DEBUG_LOGGED_MESSAGES = AnyCADPINVOKE.GL_DEBUG_LOGGED_MESSAGES_get();
  /// <summary>
  /// Severity levels, with HIGH for errors and undefined behavior and MEDIUM and LOW for lesser
  /// issues.
  /// </summary>
  public static readonly int GL_DEBUG_SEVERITY_HIGH = AnyCADPINVOKE.GL_DEBUG_SEVERITY_HIGH_get();
  public static readonly int GL_DEBUG_SEVERITY_MEDIUM = AnyCADPINVOKE.GL_DEBUG_SEVERITY_MEDIUM_get();
  public static readonly int GL_DEBUG_SEVERITY_LOW = AnyCADPINVOKE.GL_DEBUG_SEVERITY_LOW_get();
  public static readonly int GL_DEBUG_OUTPUT = AnyCADPINVOKE.GL_DEBUG_OUTPUT_get();
  /// <summary>
  /// Context flag bit, read through CONTEXT_FLAGS further down, that is set when the context was
  /// created for debugging.
  /// </summary>
  public static readonly int GL_CONTEXT_FLAG_DEBUG_BIT = AnyCADPINVOKE.GL_CONTEXT_FLAG_DEBUG_BIT_get();
  /// <summary>
  /// Errors raised by pushing a debug group past the maximum depth or popping with no group left.
  /// </summary>
  public static readonly int GL_STACK_OVERFLOW = AnyCADPINVOKE.GL_STACK_OVERFLOW_get();
  public static readonly int GL_STACK_UNDERFLOW = AnyCADPINVOKE.GL_STACK_UNDERFLOW_get();
  /// <summary>
  /// A geometry shader receives whole primitives. The *_ADJACENCY modes add neighbor vertices, so
  /// TRIANGLES_ADJACENCY uses 6 vertices per triangle and LINES_ADJACENCY 4 per line.
  /// </summary>
  public static readonly int GL_GEOMETRY_SHADER = AnyCADPINVOKE.GL_GEOMETRY_SHADER_get();
  public static readonly int GL_GEOMETRY_SHADER_BIT = AnyCADPINVOKE.GL_GEOMETRY_SHADER_BIT_get();
  /// <summary>
  /// Program queries for what a linked geometry shader declared: output vertex count, input and
  /// output primitive types, and invocation count.
  /// </summary>
  public static readonly int GL_GEOMETRY_VERTICES_OUT = AnyCADPINVOKE.GL_GEOMETRY_VERTICES_OUT_get();
  public static readonly int GL_GEOMETRY_INPUT_TYPE = AnyCADPINVOKE.GL_GEOMETRY_INPUT_TYPE_get();
  public static readonly int GL_GEOMETRY_OUTPUT_TYPE = AnyCADPINVOKE.GL_GEOMETRY_OUTPUT_TYPE_get();
  public static readonly int GL_GEOMETRY_SHADER_INVOCATIONS = AnyCADPINVOKE.GL_GEOMETRY_SHADER_INVOCATIONS_get();
  public static readonly int GL_LAYER_PROVOKING_VERTEX = AnyCADPINVOKE.GL_LAYER_PROVOKING_VERTEX_get();
  public static readonly int GL_LINES_ADJACENCY = AnyCADPINVOKE.GL_LINES_ADJACENCY_get();
  public static readonly int GL_LINE_STRIP_ADJACENCY = AnyCADPINVOKE.GL_LINE_STRIP_ADJACENCY_get();
  public static readonly int GL_TRIANGLES_ADJACENCY = AnyCADPINVOKE.GL_TRIANGLES_ADJACENCY_get();
  public static readonly int GL_TRIANGLE_STRIP_ADJACENCY = AnyCADPINVOKE.GL_TRIANGLE_STRIP_ADJACENCY_get();
  /// <summary>
  /// Geometry stage limits. MAX_GEOMETRY_OUTPUT_VERTICES caps vertices emitted per invocation, and
  /// TOTAL_OUTPUT_COMPONENTS caps their sum of components.
  /// </summary>
  public static readonly int GL_MAX_GEOMETRY_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_GEOMETRY_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_GEOMETRY_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_MAX_GEOMETRY_UNIFORM_BLOCKS_get();
  public static readonly int GL_MAX_COMBINED_GEOMETRY_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_COMBINED_GEOMETRY_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_GEOMETRY_INPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_GEOMETRY_INPUT_COMPONENTS_get();
  public static readonly int GL_MAX_GEOMETRY_OUTPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_GEOMETRY_OUTPUT_COMPONENTS_get();
  public static readonly int GL_MAX_GEOMETRY_OUTPUT_VERTICES = AnyCADPINVOKE.GL_MAX_GEOMETRY_OUTPUT_VERTICES_get();
  public static readonly int GL_MAX_GEOMETRY_TOTAL_OUTPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_GEOMETRY_TOTAL_OUTPUT_COMPONENTS_get();
  public static readonly int GL_MAX_GEOMETRY_SHADER_INVOCATIONS = AnyCADPINVOKE.GL_MAX_GEOMETRY_SHADER_INVOCATIONS_get();
  public static readonly int GL_MAX_GEOMETRY_TEXTURE_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_GEOMETRY_TEXTURE_IMAGE_UNITS_get();
  public static readonly int GL_MAX_GEOMETRY_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_MAX_GEOMETRY_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_MAX_GEOMETRY_ATOMIC_COUNTERS = AnyCADPINVOKE.GL_MAX_GEOMETRY_ATOMIC_COUNTERS_get();
  public static readonly int GL_MAX_GEOMETRY_IMAGE_UNIFORMS = AnyCADPINVOKE.GL_MAX_GEOMETRY_IMAGE_UNIFORMS_get();
  public static readonly int GL_MAX_GEOMETRY_SHADER_STORAGE_BLOCKS = AnyCADPINVOKE.GL_MAX_GEOMETRY_SHADER_STORAGE_BLOCKS_get();
  /// <summary>
  /// Conventions for which vertex of a primitive supplies flat-shaded values.
  /// LAYER_PROVOKING_VERTEX reports which vertex chooses the layer when a geometry shader writes
  /// it.
  /// </summary>
  public static readonly int GL_FIRST_VERTEX_CONVENTION = AnyCADPINVOKE.GL_FIRST_VERTEX_CONVENTION_get();
  public static readonly int GL_LAST_VERTEX_CONVENTION = AnyCADPINVOKE.GL_LAST_VERTEX_CONVENTION_get();
  public static readonly int GL_UNDEFINED_VERTEX = AnyCADPINVOKE.GL_UNDEFINED_VERTEX_get();
  /// <summary>
  /// Query kind counting primitives leaving the geometry stage, whether or not transform feedback
  /// captures them.
  /// </summary>
  public static readonly int GL_PRIMITIVES_GENERATED = AnyCADPINVOKE.GL_PRIMITIVES_GENERATED_get();
  /// <summary>
  /// Layered rendering. A framebuffer whose attachments are layered lets a geometry shader pick the
  /// layer per primitive. Mixing layered and non-layered attachments yields
  /// INCOMPLETE_LAYER_TARGETS.
  /// </summary>
  public static readonly int GL_FRAMEBUFFER_DEFAULT_LAYERS = AnyCADPINVOKE.GL_FRAMEBUFFER_DEFAULT_LAYERS_get();
  public static readonly int GL_MAX_FRAMEBUFFER_LAYERS = AnyCADPINVOKE.GL_MAX_FRAMEBUFFER_LAYERS_get();
  public static readonly int GL_FRAMEBUFFER_INCOMPLETE_LAYER_TARGETS = AnyCADPINVOKE.GL_FRAMEBUFFER_INCOMPLETE_LAYER_TARGETS_get();
  public static readonly int GL_FRAMEBUFFER_ATTACHMENT_LAYERED = AnyCADPINVOKE.GL_FRAMEBUFFER_ATTACHMENT_LAYERED_get();
  public static readonly int GL_REFERENCED_BY_GEOMETRY_SHADER = AnyCADPINVOKE.GL_REFERENCED_BY_GEOMETRY_SHADER_get();
  /// <summary>
  /// Bounding box a tessellation or geometry stage may declare for primitives it emits.
  /// </summary>
  public static readonly int GL_PRIMITIVE_BOUNDING_BOX = AnyCADPINVOKE.GL_PRIMITIVE_BOUNDING_BOX_get();
  /// <summary>
  /// With a robust context, a GPU reset is reported by the reset status query as GUILTY, INNOCENT
  /// or UNKNOWN. After a reset the context is lost, calls fail with CONTEXT_LOST, and the context
  /// and all its objects must be recreated.
  /// </summary>
  public static readonly int GL_CONTEXT_FLAG_ROBUST_ACCESS_BIT = AnyCADPINVOKE.GL_CONTEXT_FLAG_ROBUST_ACCESS_BIT_get();
  public static readonly int GL_CONTEXT_FLAGS = AnyCADPINVOKE.GL_CONTEXT_FLAGS_get();
  public static readonly int GL_LOSE_CONTEXT_ON_RESET = AnyCADPINVOKE.GL_LOSE_CONTEXT_ON_RESET_get();
  public static readonly int GL_GUILTY_CONTEXT_RESET = AnyCADPINVOKE.GL_GUILTY_CONTEXT_RESET_get();
  public static readonly int GL_INNOCENT_CONTEXT_RESET = AnyCADPINVOKE.GL_INNOCENT_CONTEXT_RESET_get();
  public static readonly int GL_UNKNOWN_CONTEXT_RESET = AnyCADPINVOKE.GL_UNKNOWN_CONTEXT_RESET_get();
  public static readonly int GL_RESET_NOTIFICATION_STRATEGY = AnyCADPINVOKE.GL_RESET_NOTIFICATION_STRATEGY_get();
  public static readonly int GL_NO_RESET_NOTIFICATION = AnyCADPINVOKE.GL_NO_RESET_NOTIFICATION_get();
  public static readonly int GL_CONTEXT_LOST = AnyCADPINVOKE.GL_CONTEXT_LOST_get();
  /// <summary>
  /// MIN_SAMPLE_SHADING_VALUE is a fraction of the sample count. A value of 0.5 on an 8-sample
  /// target runs the fragment shader for at least 4 samples per pixel.
  /// </summary>
  public static readonly int GL_SAMPLE_SHADING = AnyCADPINVOKE.GL_SAMPLE_SHADING_get();
  public static readonly int GL_MIN_SAMPLE_SHADING_VALUE = AnyCADPINVOKE.GL_MIN_SAMPLE_SHADING_VALUE_get();
  /// <summary>
  /// Bounds and sub-pixel precision for offsets passed to the interpolate-at-offset shader
  /// functions.
  /// </summary>
  public static readonly int GL_MIN_FRAGMENT_INTERPOLATION_OFFSET = AnyCADPINVOKE.GL_MIN_FRAGMENT_INTERPOLATION_OFFSET_get();
  public static readonly int GL_MAX_FRAGMENT_INTERPOLATION_OFFSET = AnyCADPINVOKE.GL_MAX_FRAGMENT_INTERPOLATION_OFFSET_get();
  public static readonly int GL_FRAGMENT_INTERPOLATION_OFFSET_BITS = AnyCADPINVOKE.GL_FRAGMENT_INTERPOLATION_OFFSET_BITS_get();
  /// <summary>
  /// PATCHES is the only primitive mode accepted while tessellation shaders are active.
  /// PATCH_VERTICES sets how many vertices form one patch, so with 3 per patch, a draw of 12
  /// vertices makes 4 patches.
  /// </summary>
  public static readonly int GL_PATCHES = AnyCADPINVOKE.GL_PATCHES_get();
  public static readonly int GL_PATCH_VERTICES = AnyCADPINVOKE.GL_PATCH_VERTICES_get();
  public static readonly int GL_TESS_CONTROL_OUTPUT_VERTICES = AnyCADPINVOKE.GL_TESS_CONTROL_OUTPUT_VERTICES_get();
  /// <summary>
  /// Queries of the evaluation shader's layout: mode, spacing, vertex order and point mode. Spacing
  /// reuses EQUAL, and order reuses CW and CCW from above. Under FRACTIONAL_ODD a level of 4.2
  /// rounds up to 5.
  /// </summary>
  public static readonly int GL_TESS_GEN_MODE = AnyCADPINVOKE.GL_TESS_GEN_MODE_get();
  public static readonly int GL_TESS_GEN_SPACING = AnyCADPINVOKE.GL_TESS_GEN_SPACING_get();
  public static readonly int GL_TESS_GEN_VERTEX_ORDER = AnyCADPINVOKE.GL_TESS_GEN_VERTEX_ORDER_get();
  public static readonly int GL_TESS_GEN_POINT_MODE = AnyCADPINVOKE.GL_TESS_GEN_POINT_MODE_get();
  public static readonly int GL_ISOLINES = AnyCADPINVOKE.GL_ISOLINES_get();
  public static readonly int GL_QUADS = AnyCADPINVOKE.GL_QUADS_get();
  public static readonly int GL_FRACTIONAL_ODD = AnyCADPINVOKE.GL_FRACTIONAL_ODD_get();
  public static readonly int GL_FRACTIONAL_EVEN = AnyCADPINVOKE.GL_FRACTIONAL_EVEN_get();
  /// <summary>
  /// Tessellation limits. MAX_TESS_GEN_LEVEL caps every tessellation level, and MAX_PATCH_VERTICES
  /// caps the patch size set above.
  /// </summary>
  public static readonly int GL_MAX_PATCH_VERTICES = AnyCADPINVOKE.GL_MAX_PATCH_VERTICES_get();
  public static readonly int GL_MAX_TESS_GEN_LEVEL = AnyCADPINVOKE.GL_MAX_TESS_GEN_LEVEL_get();
  public static readonly int GL_MAX_TESS_CONTROL_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_CONTROL_TEXTURE_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_TEXTURE_IMAGE_UNITS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_TEXTURE_IMAGE_UNITS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_TEXTURE_IMAGE_UNITS_get();
  public static readonly int GL_MAX_TESS_CONTROL_OUTPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_OUTPUT_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_PATCH_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_PATCH_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_CONTROL_TOTAL_OUTPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_TOTAL_OUTPUT_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_OUTPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_OUTPUT_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_CONTROL_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_UNIFORM_BLOCKS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_UNIFORM_BLOCKS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_UNIFORM_BLOCKS_get();
  public static readonly int GL_MAX_TESS_CONTROL_INPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_INPUT_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_INPUT_COMPONENTS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_INPUT_COMPONENTS_get();
  public static readonly int GL_MAX_COMBINED_TESS_CONTROL_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_COMBINED_TESS_CONTROL_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_COMBINED_TESS_EVALUATION_UNIFORM_COMPONENTS = AnyCADPINVOKE.GL_MAX_COMBINED_TESS_EVALUATION_UNIFORM_COMPONENTS_get();
  public static readonly int GL_MAX_TESS_CONTROL_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_ATOMIC_COUNTER_BUFFERS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_ATOMIC_COUNTER_BUFFERS_get();
  public static readonly int GL_MAX_TESS_CONTROL_ATOMIC_COUNTERS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_ATOMIC_COUNTERS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_ATOMIC_COUNTERS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_ATOMIC_COUNTERS_get();
  public static readonly int GL_MAX_TESS_CONTROL_IMAGE_UNIFORMS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_IMAGE_UNIFORMS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_IMAGE_UNIFORMS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_IMAGE_UNIFORMS_get();
  public static readonly int GL_MAX_TESS_CONTROL_SHADER_STORAGE_BLOCKS = AnyCADPINVOKE.GL_MAX_TESS_CONTROL_SHADER_STORAGE_BLOCKS_get();
  public static readonly int GL_MAX_TESS_EVALUATION_SHADER_STORAGE_BLOCKS = AnyCADPINVOKE.GL_MAX_TESS_EVALUATION_SHADER_STORAGE_BLOCKS_get();
  /// <summary>
  /// Reports whether primitive restart also splits patches, and IS_PER_PATCH whether a program
  /// input or output is per patch.
  /// </summary>
  public static readonly int GL_PRIMITIVE_RESTART_FOR_PATCHES_SUPPORTED = AnyCADPINVOKE.GL_PRIMITIVE_RESTART_FOR_PATCHES_SUPPORTED_get();
  public static readonly int GL_IS_PER_PATCH = AnyCADPINVOKE.GL_IS_PER_PATCH_get();
  /// <summary>
  /// Tell whether a resource is used by the tessellation control or evaluation stage.
  /// </summary>
  public static readonly int GL_REFERENCED_BY_TESS_CONTROL_SHADER = AnyCADPINVOKE.GL_REFERENCED_BY_TESS_CONTROL_SHADER_get();
  public static readonly int GL_REFERENCED_BY_TESS_EVALUATION_SHADER = AnyCADPINVOKE.GL_REFERENCED_BY_TESS_EVALUATION_SHADER_get();
  /// <summary>
  /// Shader types for creating tessellation stages, and their stage bits for program pipelines.
  /// </summary>
  public static readonly int GL_TESS_CONTROL_SHADER = AnyCADPINVOKE.GL_TESS_CONTROL_SHADER_get();
  public static readonly int GL_TESS_EVALUATION_SHADER = AnyCADPINVOKE.GL_TESS_EVALUATION_SHADER_get();
  public static readonly int GL_TESS_CONTROL_SHADER_BIT = AnyCADPINVOKE.GL_TESS_CONTROL_SHADER_BIT_get();
  public static readonly int GL_TESS_EVALUATION_SHADER_BIT = AnyCADPINVOKE.GL_TESS_EVALUATION_SHADER_BIT_get();
  /// <summary>
  /// Border color used by CLAMP_TO_BORDER, set as four values on the texture or sampler.
  /// </summary>
  public static readonly int GL_TEXTURE_BORDER_COLOR = AnyCADPINVOKE.GL_TEXTURE_BORDER_COLOR_get();
  public static readonly int GL_CLAMP_TO_BORDER = AnyCADPINVOKE.GL_CLAMP_TO_BORDER_get();
  /// <summary>
  /// A buffer texture reads a buffer object's bytes as a one-dimensional array of texels, with no
  /// filtering or mipmaps. The bound range must start at a multiple of
  /// TEXTURE_BUFFER_OFFSET_ALIGNMENT and hold at most MAX_TEXTURE_BUFFER_SIZE texels.
  /// </summary>
  public static readonly int GL_TEXTURE_BUFFER = AnyCADPINVOKE.GL_TEXTURE_BUFFER_get();
  public static readonly int GL_TEXTURE_BUFFER_BINDING = AnyCADPINVOKE.GL_TEXTURE_BUFFER_BINDING_get();
  public static readonly int GL_MAX_TEXTURE_BUFFER_SIZE = AnyCADPINVOKE.GL_MAX_TEXTURE_BUFFER_SIZE_get();
  public static readonly int GL_TEXTURE_BINDING_BUFFER = AnyCADPINVOKE.GL_TEXTURE_BINDING_BUFFER_get();
  public static readonly int GL_TEXTURE_BUFFER_DATA_STORE_BINDING = AnyCADPINVOKE.GL_TEXTURE_BUFFER_DATA_STORE_BINDING_get();
  public static readonly int GL_TEXTURE_BUFFER_OFFSET_ALIGNMENT = AnyCADPINVOKE.GL_TEXTURE_BUFFER_OFFSET_ALIGNMENT_get();
  /// <summary>
  /// Sampler and image types for buffer textures, read by texel index.
  /// </summary>
  public static readonly int GL_SAMPLER_BUFFER = AnyCADPINVOKE.GL_SAMPLER_BUFFER_get();
  public static readonly int GL_INT_SAMPLER_BUFFER = AnyCADPINVOKE.GL_INT_SAMPLER_BUFFER_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_BUFFER = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_BUFFER_get();
  public static readonly int GL_IMAGE_BUFFER = AnyCADPINVOKE.GL_IMAGE_BUFFER_get();
  public static readonly int GL_INT_IMAGE_BUFFER = AnyCADPINVOKE.GL_INT_IMAGE_BUFFER_get();
  public static readonly int GL_UNSIGNED_INT_IMAGE_BUFFER = AnyCADPINVOKE.GL_UNSIGNED_INT_IMAGE_BUFFER_get();
  /// <summary>
  /// Read back the offset and size of the buffer range attached to a buffer texture.
  /// </summary>
  public static readonly int GL_TEXTURE_BUFFER_OFFSET = AnyCADPINVOKE.GL_TEXTURE_BUFFER_OFFSET_get();
  public static readonly int GL_TEXTURE_BUFFER_SIZE = AnyCADPINVOKE.GL_TEXTURE_BUFFER_SIZE_get();
  /// <summary>
  /// ASTC stores every block in 16 bytes regardless of footprint, so the footprint sets the bit
  /// rate: 4x4 gives 8 bits per texel, 12x12 under 1. A 100 by 100 image in 6x6 blocks needs 17
  /// blocks each way, 289 blocks, or 4,624 bytes.
  /// </summary>
  public static readonly int GL_COMPRESSED_RGBA_ASTC_4x4 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_4x4_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_5x4 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_5x4_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_5x5 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_5x5_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_6x5 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_6x5_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_6x6 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_6x6_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_8x5 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_8x5_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_8x6 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_8x6_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_8x8 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_8x8_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_10x5 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_10x5_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_10x6 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_10x6_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_10x8 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_10x8_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_10x10 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_10x10_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_12x10 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_12x10_get();
  public static readonly int GL_COMPRESSED_RGBA_ASTC_12x12 = AnyCADPINVOKE.GL_COMPRESSED_RGBA_ASTC_12x12_get();
  /// <summary>
  /// The same ASTC footprints, with color decoded from sRGB to linear on sampling; alpha stays
  /// linear.
  /// </summary>
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_4x4 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_4x4_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_5x4 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_5x4_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_5x5 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_5x5_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_6x5 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_6x5_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_6x6 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_6x6_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_8x5 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_8x5_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_8x6 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_8x6_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_8x8 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_8x8_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x5 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x5_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x6 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x6_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x8 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x8_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x10 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_10x10_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_12x10 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_12x10_get();
  public static readonly int GL_COMPRESSED_SRGB8_ALPHA8_ASTC_12x12 = AnyCADPINVOKE.GL_COMPRESSED_SRGB8_ALPHA8_ASTC_12x12_get();
  /// <summary>
  /// Cube map array layers count faces, so an array of 4 cubes has depth 24, and layer 6 × c + f is
  /// face f of cube c.
  /// </summary>
  public static readonly int GL_TEXTURE_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_TEXTURE_CUBE_MAP_ARRAY_get();
  public static readonly int GL_TEXTURE_BINDING_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_TEXTURE_BINDING_CUBE_MAP_ARRAY_get();
  /// <summary>
  /// Sampler and image types for cube map arrays, with float, signed and unsigned variants as for
  /// the other texture kinds.
  /// </summary>
  public static readonly int GL_SAMPLER_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_SAMPLER_CUBE_MAP_ARRAY_get();
  public static readonly int GL_SAMPLER_CUBE_MAP_ARRAY_SHADOW = AnyCADPINVOKE.GL_SAMPLER_CUBE_MAP_ARRAY_SHADOW_get();
  public static readonly int GL_INT_SAMPLER_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_INT_SAMPLER_CUBE_MAP_ARRAY_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_CUBE_MAP_ARRAY_get();
  public static readonly int GL_IMAGE_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_IMAGE_CUBE_MAP_ARRAY_get();
  public static readonly int GL_INT_IMAGE_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_INT_IMAGE_CUBE_MAP_ARRAY_get();
  public static readonly int GL_UNSIGNED_INT_IMAGE_CUBE_MAP_ARRAY = AnyCADPINVOKE.GL_UNSIGNED_INT_IMAGE_CUBE_MAP_ARRAY_get();
  /// <summary>
  /// 2D multisample array textures combine layers with per-sample storage. Shaders read one sample
  /// of one layer by texel fetch, through the sampler types below.
  /// </summary>
  public static readonly int GL_TEXTURE_2D_MULTISAMPLE_ARRAY = AnyCADPINVOKE.GL_TEXTURE_2D_MULTISAMPLE_ARRAY_get();
  public static readonly int GL_TEXTURE_BINDING_2D_MULTISAMPLE_ARRAY = AnyCADPINVOKE.GL_TEXTURE_BINDING_2D_MULTISAMPLE_ARRAY_get();
  public static readonly int GL_SAMPLER_2D_MULTISAMPLE_ARRAY = AnyCADPINVOKE.GL_SAMPLER_2D_MULTISAMPLE_ARRAY_get();
  public static readonly int GL_INT_SAMPLER_2D_MULTISAMPLE_ARRAY = AnyCADPINVOKE.GL_INT_SAMPLER_2D_MULTISAMPLE_ARRAY_get();
  public static readonly int GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE_ARRAY = AnyCADPINVOKE.GL_UNSIGNED_INT_SAMPLER_2D_MULTISAMPLE_ARRAY_get();
}
}
