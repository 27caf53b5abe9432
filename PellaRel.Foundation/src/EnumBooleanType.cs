/*
 * Three boolean operation kinds, Common, Fuse and Cut, numbered 0 to 2.
 */
namespace PellaRel.Foundation {
public enum EnumBooleanType {
  Common = 0,
  Fuse,
  Cut,
}
}
