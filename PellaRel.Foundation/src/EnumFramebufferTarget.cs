/*
 * Three framebuffer targets, each with an explicit numeric value.
 */
namespace PellaRel.Foundation {
public enum EnumFramebufferTarget {
  FRAMEBUFFER = 36160,
  DRAW_FRAMEBUFFER = 36009,
  READ_FRAMEBUFFER = 36008,
}
}
