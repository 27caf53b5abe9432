/*
 * The single bits are distinct powers of two, so each combined member's sum equals their bitwise
 * OR, for example 16384 + 256 = 16640.
 */
namespace PellaRel.Foundation {
public enum EnumBufferBit {
  COLOR_BUFFER_BIT = 16384,
  DEPTH_BUFFER_BIT = 256,
  STENCIL_BUFFER_BIT = 1024,
  COLOR_DEPTH_BITS = 16384 + 256,
  COLOR_STENCIL_BITS = 16384 + 1024,
  DEPTH_STENCIL_BITS = 256 + 1024,
  COLOR_DEPTH_STENCIL_BITS = 16384 + 256 + 1024,
}
}
