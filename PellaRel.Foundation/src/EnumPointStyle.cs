/*
 * Five point marker styles, numbered 0 to 4 in declaration order.
 */
namespace PellaRel.Foundation {
public enum EnumPointStyle {
  Plus = 0,
  Cross,
  Dot,
  Rect,
  Triangle,
}
}
