/*
 * Buffer target kinds with explicit, non-consecutive numbers, so declaration order carries no
 * meaning.
 */
namespace PellaRel.Foundation {
public enum EnumBufferType {
  ARRAY_BUFFER = 34962,
  ELEMENT_ARRAY_BUFFER = 34963,
  COPY_READ_BUFFER = 36662,
  COPY_WRITE_BUFFER = 36663,
  PIXEL_PACK_BUFFER = 35051,
  PIXEL_UNPACK_BUFFER = 35052,
  TRANSFORM_FEEDBACK_BUFFER = 35982,
  UNIFORM_BUFFER = 35345,
  RENDERBUFFER = 36161,
}
}
