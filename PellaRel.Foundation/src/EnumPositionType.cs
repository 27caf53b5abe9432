/*
 * Three position types: Relative 0, Absolute 1, Window 2.
 */
namespace PellaRel.Foundation {
public enum EnumPositionType {
  Relative = 0,
  Absolute,
  Window,
}
}
