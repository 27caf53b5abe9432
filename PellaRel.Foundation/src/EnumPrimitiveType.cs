/*
 * Primitive types valued 0, 1, 3 and 4; no member has the value 2.
 */
namespace PellaRel.Foundation {
public enum EnumPrimitiveType {
  POINTS = 0,
  LINES = 1,
  LINE_STRIP = 3,
  TRIANGLES = 4,
}
}
